namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the global values used to signal an ad where targeting is unknown,
    /// male, and female.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is listed first, so it is the enum's default value.
        /// </summary>
        Unknown,
        Male,
        Female,
    }
}
