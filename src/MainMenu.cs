using UnityEngine;

public class MainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Ads are started only within 10 s of launch; later visits to this scene show the
		// interstitial if loaded.
		if (Time.realtimeSinceStartup < 10f)
		{
			NewAdmob.Admob.BannerStart("YOUR_BANNER_AD_UNIT_ID");
			NewAdmob.Admob.InterstitialStart("YOUR_INTERSTITIAL_AD_UNIT_ID");
		} else if (NewAdmob.Admob.Interstitial.IsLoaded()) //agar intertitial rektlanga tayyor bo'lsa
		{
			NewAdmob.Admob.ShowInterstitial();
		}				
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyUp (KeyCode.Escape)) { //Qaytish tugmasi (Androidda)
			// A ready ad is shown instead of quitting straight away.
			if (NewAdmob.Admob.Interstitial.IsLoaded()) {//agar reklama tayyor bo'lsa
				NewAdmob.Admob.ShowExitInterstitial();
			}
			else {
				Application.Quit();
			}
		}
	}
}
