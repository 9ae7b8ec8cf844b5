using UnityEngine;
using GoogleMobileAds.Api;

public class Adeaight : MonoBehaviour {

	private bool hasShownAdOneTime;
	private InterstitialAd interstitial;

	// Use this for initialization
	void Start () {
	
		RequestInterstitialAds();

	}

	void OnDestroy () {
		interstitial.Destroy();
	}
	
	public void Click()
	
	{
	
		if(!hasShownAdOneTime)
		
		{
		
			hasShownAdOneTime = true;
	
			Invoke("showInterstitialAd", 0.0f);

			}
			
	}
	
	
	
	public void showInterstitialAd()
	
	{
		
		if (interstitial.IsLoaded())
			
		{
			
			interstitial.Show();
			
			Debug.Log("SHOW AD XXX");
			
			Application.LoadLevel(Application.loadedLevel);
		
		}

		else
		
		{
		
			Application.LoadLevel(Application.loadedLevel);
		
		}
		
	}
			
			
			
			

	public void MainClick()
	
	{
	
		if(!hasShownAdOneTime)
		
		{
		
			hasShownAdOneTime = true;
	
			Invoke("MainshowInterstitialAd", 0.0f);

			}
			
	}
	
	
	
	public void MainshowInterstitialAd()
	
	{
		
		if (interstitial.IsLoaded())
			
		{
			
			interstitial.Show();
			
			Debug.Log("SHOW AD XXX");
			
			Application.LoadLevel("MainManu");
		
		}

		else
		
		{
		
			Application.LoadLevel("MainManu");
		
		}
		
	}
	
	
	public void NextClick()
	
	{
	
		if(!hasShownAdOneTime)
		
		{
		
			hasShownAdOneTime = true;
	
			Invoke("OKshowInterstitialAd", 0.0f);

			}
			
	}
	
	
	
	public void OKshowInterstitialAd()
	
	{
		
		if (interstitial.IsLoaded())
			
		{
			
			interstitial.Show();
			
			Debug.Log("SHOW AD XXX");
			PlayerPrefs.SetInt("Level9",1);
			Application.LoadLevel("Level9");
		
		}

		else
		
		{
		PlayerPrefs.SetInt("Level9",1);
			Application.LoadLevel("Level9");
		
		}
		
	}
			
	private void RequestInterstitialAds() {
#if UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";
	#elif UNITY_IPHONE
		string adUnitId = "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID";
	#else
		string adUnitId = "unexpected_platform";
	#endif
	interstitial = new InterstitialAd(adUnitId);
	AdRequest request = new AdRequest.Builder().Build();
	interstitial.LoadAd(request);	
	Debug.Log("AD LOADED XXX");
	}


	
}
