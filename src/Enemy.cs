/*
 * gameOverAds shows the interstitial ad held by NewAdmob.Admob.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {

	public void gameOverAds(){
		NewAdmob.Admob.ShowInterstitial();
	}
}
