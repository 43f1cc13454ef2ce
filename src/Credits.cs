/*
 * Press shows credits_tex[1] with a click sound; release restores credits_tex[0] and loads the
 * Credits scene.
 */
using UnityEngine;

public class Credits : MonoBehaviour {

	public GUITexture credits;
	public Texture2D[] credits_tex;
	public AudioClip click;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp()
	{
		credits.texture = credits_tex [0];
		Application.LoadLevel ("Credits");
	}
	
	void OnMouseDown()
	{
		audio.PlayOneShot (click);
		credits.texture = credits_tex [1];	
	}
}
