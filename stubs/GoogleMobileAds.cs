// Stand-in for the Google Mobile Ads types that the banner client interface names; nothing calls their members.
namespace GoogleMobileAds.Api
{
    public class AdSize { }

    public class AdRequest { }
}
