/*
 * Start stores a new banner in a shared static field.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleMobileAdsDemoScript : MonoBehaviour {
	public static BannerView bannerView;
	// Use this for initialization
	void Start () {
		bannerView = new BannerView();
	}
}
