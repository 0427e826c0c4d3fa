namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a request for an ad, made with <see cref="AdRequest.Builder"/>.
    /// </summary>
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
