namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum specifying the types of native ads.
    /// <para />
    /// Set the native ad type to Custom when loading a custom native template ad.
    /// </summary>
    public enum NativeAdType
    {
        // Custom native template ads.
        CustomTemplate,
    }
}
