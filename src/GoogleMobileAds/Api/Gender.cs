namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Values for indicating a user's gender to an Ad.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default value for an unset Gender.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2,
    }
}
