using UnityEngine;

public class Cross : MonoBehaviour {

	public GUITexture cross;
	public AudioClip click;
	public GameObject adObject;
	public GameObject admob;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp()
	{
	}
	
	/// <summary>
	/// Acts on press, not release: hides adObject and turns the admob object on.
	/// </summary>
	void OnMouseDown()
	{
		audio.PlayOneShot (click);
		adObject.active = false;
		admob.active = true;
	}
}
