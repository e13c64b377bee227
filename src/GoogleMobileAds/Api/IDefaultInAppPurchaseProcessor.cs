namespace GoogleMobileAds.Api
{
    /// <summary>
    /// IsValidPurchase may never run for a given purchase, so handling in
    /// ProcessCompletedInAppPurchase cannot rely on it having checked the SKU.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Returns a base-64 encoded RSA public key for use in verifying Google Play purchases
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Processes result of an in-app purchase.
        /// </summary>
        /// <param name="result">In app purchase result.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Returns true if the in-app purchase is valid. This method is not guaranteed to be called
        /// for a particular purchase.
        /// </summary>
        /// <param name="sku">SKU</param>
        bool IsValidPurchase(string sku);
    }
}
