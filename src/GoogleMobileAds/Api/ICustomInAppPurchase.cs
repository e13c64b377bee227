namespace GoogleMobileAds.Api
{
    /// <summary>
    /// One pending purchase. The processor reports its outcome through RecordResolution, using
    /// PurchaseResolutionType.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product id of the purchase to be processed.
        /// </summary>
        /// <value>The product id.</value>
        string ProductId { get; }

        /// <summary>
        /// Record the developer's resolution of this in-app purchase.
        /// </summary>
        /// <param name="resolution">Resolution type.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
