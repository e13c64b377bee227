namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Constants for standard ad positioning on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top is 0, and each later member counts up by one from it.
        /// </summary>
        Top = 0,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
    }
}
