/*
 * Loads one interstitial ad on Start and offers three click handlers that show the ad if it has
 * loaded and then change scene: reload the current scene, open "MainManu", or store 1 under
 * "Level1" and open "Level1". A single flag shared by all three handlers lets only the first click
 * on this component act. The scene change happens whether or not the ad was ready.
 */
using UnityEngine;

using GoogleMobileAds.Api;
public class Adrestart : MonoBehaviour {

	private bool hasShownAdOneTime;
	private InterstitialAd interstitial;


	
	private void Start () {
		
		RequestInterstitialAds ();
	}

	private void OnDestroy () {
		interstitial.Destroy ();
	}
	
	public void Click () {
		if (!hasShownAdOneTime) {
			hasShownAdOneTime = true;
			// Invoke finds the method by name, so renaming it breaks this call without a compile
			// error.
			Invoke ("showInterstitialAd", 0);
		}
	}

	public void showInterstitialAd() {
		if (interstitial.IsLoaded()) {
			interstitial.Show();
			Debug.Log ("SHOW AD XXX");
			Application.LoadLevel(Application.loadedLevel);

		} else {
			Application.LoadLevel(Application.loadedLevel);

		}
	}

	public void MainClick () {
		if (!hasShownAdOneTime) {
			hasShownAdOneTime = true;
			Invoke ("MainshowInterstitialAd", 0);
		}
	}
	
	public void MainshowInterstitialAd() {
		if (interstitial.IsLoaded()) {
			interstitial.Show();
			Debug.Log ("SHOW AD XXX");
			Application.LoadLevel("MainManu");

		} else {
			Application.LoadLevel("MainManu");

		}
	}

	public void NextClick () {
		if (!hasShownAdOneTime) {
			hasShownAdOneTime = true;
			Invoke ("OKshowInterstitialAd", 0);
		}
	}
	
	public void OKshowInterstitialAd() {
		if (interstitial.IsLoaded()) {
			interstitial.Show();
			Debug.Log ("SHOW AD XXX");
			PlayerPrefs.SetInt("Level1",1);
			Application.LoadLevel("Level1");

		} else {
			// Written on both branches, so the stored 1 never depends on the ad loading.
			PlayerPrefs.SetInt("Level1",1);
			Application.LoadLevel("Level1");

		}
	}

	
	
	private void RequestInterstitialAds() {
		
		string adUnitId = "YOUR_AD_UNIT_ID";
		
		interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
		
		
		
		Debug.Log ("AD LOADED XXX");
		
		
	}
}
