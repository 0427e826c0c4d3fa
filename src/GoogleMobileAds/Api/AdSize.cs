namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the size of a banner ad.
    /// </summary>
    public class AdSize
    {
        /// <summary>
        /// A banner as wide as the screen, with a height that fits the device.
        /// </summary>
        public static readonly AdSize SmartBanner = new AdSize();
    }
}
