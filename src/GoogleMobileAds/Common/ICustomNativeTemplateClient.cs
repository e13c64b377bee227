using System.Collections.Generic;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Assets are looked up by key. GetAvailableAssetNames lists the keys that GetText,
    /// GetImageByteArray and PerformClick take. Images come back as raw bytes rather than textures.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the template type of the Custom Native Template Ad.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Returns the byte array for a custom native template ad image asset.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns a mapping of all assets available from this instance.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Returns the text of the given key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Lets Google know that clicks on the custom native ad overlay has been detected. Google
        /// determines what actions need to be taken on behalf of the publisher.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records the impression of a custom native ad.
        /// </summary>
        void RecordImpression();
    }
}
