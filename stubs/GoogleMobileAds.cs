// A plain stand-in for the Google Mobile Ads SDK's banner (an ad service: not rebuilt, no network,
// no ad is fetched). It keeps whether the banner is shown and whether it was destroyed.
namespace GoogleMobileAds.Api {
	public class BannerView {
		public bool shown = true, destroyed;
		public void Hide() { shown = false; }
		public void Destroy() { destroyed = true; }
	}
}
