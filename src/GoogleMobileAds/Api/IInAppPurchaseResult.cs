namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for passing in-app purchase results.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product id of the purchase to be finished.
        /// </summary>
        /// <value>The product id.</value>
        string ProductId { get; }

        /// <summary>
        /// Finish the purchase. This notifies Google Play that the purchase was successfully
        /// processed.
        /// </summary>
        void FinishPurchase();
    }
}
