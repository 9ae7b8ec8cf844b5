// A plain stand-in for the Google Mobile Ads SDK: the ad service is not rebuilt and no ad
// network is reached. A load request is answered at once with one ad, which Show uses up
// and Destroy releases.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId) { }

		public void LoadAd(AdRequest request) => loaded = request != null;

		public bool IsLoaded() => loaded;

		public void Show() => loaded = false;

		public void Destroy() => loaded = false;
	}
}
