/*
 * Checks the game scripts one at a time against the engine and ad-plugin types, driving them
 * through SendMessage and Input the way the host does. Each test gets fresh captured console
 * output, in which every shown ad or banner appears as one line. Click wires a button's fields
 * like the host and checks its press and release; the other tests assert on level names,
 * timeScale, animator direction, active flags and the running state.
 */
using System;
using System.IO;
using System.Threading;
using NewAdmob;
using UnityEngine;
using Xunit;

// The stand-ins keep static state, so the tests sit in one class and run one at a time.
public class GameTests
{
	/// <summary>
	/// Shown trims the trailing newline so a single ad line compares exactly.
	/// </summary>
	readonly StringWriter shown = new StringWriter();
	string Shown => shown.ToString().Trim();

	public GameTests()
	{
		Console.SetOut(shown);
		// Reset because the escape test ends with Quit having cleared it.
		Application.isPlaying = true;
	}

	static void Click(MonoBehaviour button, string name)
	{
		GameObject obj = button.gameObject;
		Texture2D[] tex = { new Texture2D(), new Texture2D() };
		AudioClip click = new AudioClip();
		GUITexture gui = obj.AddComponent<GUITexture>();
		obj.AddComponent<AudioSource>();
		Type type = button.GetType();
		type.GetField(name).SetValue(button, gui);
		type.GetField(name + "_tex").SetValue(button, tex);
		type.GetField("click").SetValue(button, click);
		// Cleared so the assertion afterwards sees only a level this click loads.
		Application.loadedLevelName = null;
		obj.SendMessage("OnMouseDown");
		Assert.Same(click, obj.GetComponent<AudioSource>().lastClip);
		// Pressing plays the click sound and swaps in the second texture; releasing restores the
		// first.
		Assert.Same(tex[1], gui.texture);
		obj.SendMessage("OnMouseUp");
		Assert.Same(tex[0], gui.texture);
	}

	[Fact]
	public void BackLoadsMainMenu()
	{
		Click(new GameObject().AddComponent<Back>(), "back");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void CreditsLoadsCredits()
	{
		Click(new GameObject().AddComponent<Credits>(), "credits");
		Assert.Equal("Credits", Application.loadedLevelName);
	}

	[Fact]
	public void MenuRestoresTimeScaleAndLoadsMainMenu()
	{
		Time.timeScale = 0;
		Click(new GameObject().AddComponent<Menu>(), "menu");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void CrossPressHidesAdObjectAndTurnsAdmobOn()
	{
		Cross cross = new GameObject().AddComponent<Cross>();
		AudioSource audio = cross.gameObject.AddComponent<AudioSource>();
		cross.click = new AudioClip();
		cross.adObject = new GameObject();
		cross.admob = new GameObject { active = false };
		cross.gameObject.SendMessage("OnMouseDown");
		Assert.Same(cross.click, audio.lastClip);
		Assert.False(cross.adObject.active);
		Assert.True(cross.admob.active);
	}

	[Fact]
	public void PlayerFacesVerticalBeforeHorizontalAndKeepsItWithoutInput()
	{
		GameObject player = new GameObject();
		Animator animator = player.AddComponent<Animator>();
		player.AddComponent<playerController>();
		player.SendMessage("Start");
		int Frame(float ver, float hor)
		{
			Input.axes["Vertical"] = ver;
			Input.axes["Horizontal"] = hor;
			player.SendMessage("Update");
			return animator.GetInteger("Direction");
		}
		// With both axes set, vertical decides: up gives 2 and down 0; right alone gives 1, left
		// alone 3, and no input keeps 3.
		Assert.Equal(2, Frame(1, -1));
		Assert.Equal(0, Frame(-1, 1));
		Assert.Equal(1, Frame(0, 1));
		Assert.Equal(3, Frame(0, -1));
		Assert.Equal(3, Frame(0, 0));
		Input.axes.Clear();
	}

	[Fact]
	public void MainMenuStartsAdsAtLaunchAndShowsTheInterstitialLater()
	{
		GameObject menu = new GameObject();
		menu.AddComponent<MainMenu>();
		menu.SendMessage("Start");
		Assert.Equal("Banner YOUR_BANNER_AD_UNIT_ID shown at Bottom", Shown);
		// Waits until Time's clock, started when Time is first used, reaches 10 seconds, so this
		// test may take that long.
		while (Time.realtimeSinceStartup < 10f)
			Thread.Sleep(100);
		menu.SendMessage("Start");
		Assert.EndsWith("Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown", Shown);
	}

	[Fact]
	public void EscapeShowsALoadedInterstitialThenQuitsElseQuitsAtOnce()
	{
		GameObject menu = new GameObject();
		menu.AddComponent<MainMenu>();
		Admob.InterstitialStart("exit");
		menu.SendMessage("Update");
		Assert.True(Application.isPlaying);
		Input.keysUp.Add(KeyCode.Escape);
		menu.SendMessage("Update");
		// The escape frame shows the loaded interstitial, and its close quits.
		Assert.Equal("Interstitial exit shown", Shown);
		Assert.False(Application.isPlaying);
		Application.isPlaying = true;
		// The interstitial is no longer loaded, so the escape still held from the earlier frame
		// quits without a new ad line.
		menu.SendMessage("Update");
		Input.keysUp.Clear();
		Assert.False(Application.isPlaying);
		Assert.Equal("Interstitial exit shown", Shown);
	}

	[Fact]
	public void MoreShowsTheInterstitialOnlyWhenLoaded()
	{
		Admob.InterstitialStart("more");
		More more = new GameObject().AddComponent<More>();
		Click(more, "more");
		// A second release shows no second ad, since showing clears the loaded flag.
		more.gameObject.SendMessage("OnMouseUp");
		Assert.Equal("Interstitial more shown", Shown);
	}

	[Fact]
	public void GameOverShowsTheInterstitial()
	{
		Admob.InterstitialStart("over");
		new GameObject().AddComponent<Enemy>().gameOverAds();
		Assert.Equal("Interstitial over shown", Shown);
	}
}
