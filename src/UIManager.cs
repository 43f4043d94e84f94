/*
 * Keeps one persistent object that runs the menu panels, scene loads and ads. Start keeps the
 * first instance across scene loads, loads a bottom banner, initializes Unity Ads when supported
 * and preloads an interstitial. Buttons switch panels, pass purchases to IAPManager and set a kit
 * texture, and ShowAds reloads the interstitial for the next call.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class UIManager : MonoBehaviour {

	// Smart singleton
	private static UIManager _instance;
	void Start ()
	{
		// singleton indo
		if (_instance == null) {
			_instance = this;
			DontDestroyOnLoad (gameObject);
		} else {
			// _instance reference already exist, destroy.
			DestroyImmediate (gameObject);
			return;
		}
		
		bannerId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		interstitialId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
		
		bannerView = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
		
		if(Advertisement.isSupported)
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
		
		interstitial = new InterstitialAd(interstitialId);
		AdRequest request2 = new AdRequest.Builder().Build();
		interstitial.LoadAd(request2);
	}
	
	public void RemoveBanner()
	{
		bannerView.Hide();
		bannerView.Destroy();
	}
	
	public static UIManager Instance {
		get {
			return _instance;
		}
	}

	public Texture[] kits;
	public Material Kacha;
	public GameObject MainMenu;
	public GameObject SelectKit;
	public GameObject GameScreen;
	public GameObject ResultScreen;
	string bannerId;
	string interstitialId;
	BannerView bannerView;
	InterstitialAd interstitial;

	public void OnPlayClicked()
	{
		MainMenu.SetActive(false);
		SelectKit.SetActive(true);
		
	}
	
	public void OnFreeGamesClicked()
	{
			if( Advertisement.isReady())
			Advertisement.Show();
	}
	
	public void OnNoAdsClicked()
	{
		IAPManager.Instance.PurchaseNonConsumableItem(IAPManager.Instance.iOSProductIDs[0]);
	}
	
	
	public void ShowAds()
	{
		if( Advertisement.isReady())
		{
			Advertisement.Show();
		}
		else
		{
			if (interstitial.IsLoaded()) {
				interstitial.Show();
			}
		}
		
		// A new interstitial is requested after every call, whether or not one was shown, so the
		// next call has one loading.
		interstitial = new InterstitialAd(interstitialId);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	
	public void OnRestoreClicked()
	{
		IAPManager.Instance.RestoreNonConsumableItem();
	}

	public void SetKacha()
	{
		// The pressed button's name must be a 1-based number: a button named "3" selects kits[2],
		// and a name that is not a number makes int.Parse throw.
		string no = UIButton.current.gameObject.name;
		int i = int.Parse(no);
		Kacha.SetTexture("_MainTex", kits[i-1]);
	}

	public void OnPlayGame()
	{
		SelectKit.SetActive(false);
		Application.LoadLevel(1);
		GameScreen.SetActive(true);
	}

	public void OnGameOver()
	{
		GameScreen.SetActive(false);
		ResultScreen.SetActive(true);
	}

	public void OnGameOverClicked()
	{
		ResultScreen.SetActive(false);
		MainMenu.SetActive(true);
		Application.LoadLevel(2);
	}
}
