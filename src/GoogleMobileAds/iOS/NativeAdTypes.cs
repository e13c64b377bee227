namespace GoogleMobileAds.iOS
{
    /// <summary>
    /// Struct that indicates which native ad types are requested by the publisher.
    /// </summary>
    public struct NativeAdTypes
    {
        /// <summary>
        /// All three are false by default, so a new struct requests no ad type.
        /// </summary>
        public bool CustomTemplateAd;
        public bool AppInstallAd;
        public bool ContentAd;
    }
}
