using UnityEngine;

public class Menu : MonoBehaviour {

	public GUITexture menu;
	public Texture2D[] menu_tex;
	public AudioClip click;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp()
	{
		menu.texture = menu_tex [0];
		// timeScale carries over between scenes, so set it back to 1 before loading the menu.
		Time.timeScale = 1;
		Application.LoadLevel ("MainMenu");
	}
	
	void OnMouseDown()
	{
		audio.PlayOneShot (click);
		menu.texture = menu_tex [1];	
	}
}
