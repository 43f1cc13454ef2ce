/*
 * Press shows texture 1 and plays a click; release restores texture 0 and loads MainMenu.
 */
using UnityEngine;

public class Back : MonoBehaviour {

	public GUITexture back;
	public Texture2D[] back_tex;
	public AudioClip click;

	void OnMouseUp()
	{
		back.texture = back_tex [0];
		Application.LoadLevel ("MainMenu");
	}
	
	void OnMouseDown()
	{
		audio.PlayOneShot (click);
		back.texture = back_tex [1];	
	}
}
