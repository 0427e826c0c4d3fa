namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents positions of banner views on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top is the position that both banners in this game request.
        /// </summary>
        Top,
        Bottom,
    }
}
