/*
 * Runs the game's scripts against the engine model in their usual roles: each test builds objects
 * by hand, sends engine messages such as Awake, Start, OnTriggerEnter and Update, or calls
 * handlers directly, then checks the static coin flags, panel visibility, PlayerPrefs and the
 * loaded level. The constructor loads Level2 before each test, which destroys every object an
 * earlier test left behind. All of this state is static, so the tests must run one after another.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// The coin flags, Application and PlayerPrefs are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test; the static level
	/// list is filled only on the first run.
	/// </summary>
	public GameTests()
	{
		if (Application.levels.Count == 0)
		{
			Application.levels.Add("MainManu");
			for (int i = 1; i <= 15; i++)
				Application.levels.Add("Level" + i);
		}
		Application.LoadLevel("Level2");
	}

	// A coin as the level's scene holds it: its own object, a sound, a renderer and two materials.
	static T Coin<T>(Material lightOn) where T : MonoBehaviour
	{
		var gameObject = new GameObject(typeof(T).Name);
		gameObject.AddComponent<AudioSource>();
		var coin = gameObject.AddComponent<T>();
		Set(coin, "Ra", gameObject);
		Set(coin, "am", new AudioClip());
		Set(coin, "lightOff", new Material());
		Set(coin, "lightOn", lightOn);
		typeof(T).GetFields().First(field => field.FieldType == typeof(Renderer)).SetValue(coin, gameObject.AddComponent<Renderer>());
		// Only Awake is sent, so a test can check what Awake alone does, such as clearing coin1
		// when a coin is made again.
		gameObject.SendMessage("Awake");
		return coin;
	}

	static void Set(Component component, string field, object value) =>
		component.GetType().GetField(field).SetValue(component, value);

	static T Started<T>() where T : MonoBehaviour
	{
		var component = new GameObject(typeof(T).Name).AddComponent<T>();
		component.gameObject.SendMessage("Awake");
		component.gameObject.SendMessage("Start");
		return component;
	}

	[Fact]
	public void CoinsAreLitSpunAndCollectedOnlyInOrder()
	{
		var lightOn = new Material();
		var first = Coin<AmOne>(lightOn);
		var second = Coin<Am2>(lightOn);
		// With speed 5, each Update of a lit coin should turn z by 5.
		second.speed = 5f;

		// Touching the second coin before the first must change nothing: no flag, no light, no
		// turn.
		second.gameObject.SendMessage("OnTriggerEnter");
		second.gameObject.SendMessage("Update");
		Assert.False(Am2.coin2);
		Assert.NotSame(lightOn, second.R2.material);
		Assert.Equal(0f, second.transform.eulerAngles.z);

		// Once the first coin is taken, the second should be lit, and its next Update should turn
		// z from 0 to 5.
		first.gameObject.SendMessage("OnTriggerEnter");
		second.gameObject.SendMessage("Update");
		Assert.True(AmOne.coin1);
		Assert.False(first.gameObject.activeSelf);
		Assert.Same(lightOn, second.R2.material);
		Assert.Equal(5f, second.transform.eulerAngles.z);

		second.gameObject.SendMessage("OnTriggerEnter");
		Assert.True(Am2.coin2);
		Assert.True(second.GetComponent<AudioSource>().isPlaying);
		Assert.False(second.gameObject.activeSelf);
	}

	[Fact]
	public void FirstCoinWithoutLightOnIsNotCollected()
	{
		var first = Coin<AmOne>(null);
		first.gameObject.SendMessage("OnTriggerEnter");
		Assert.False(AmOne.coin1);
		Assert.True(first.gameObject.activeSelf);
	}

	[Fact]
	public void AwakeOfAReloadedCoinRestartsTheChain()
	{
		Coin<AmOne>(new Material()).gameObject.SendMessage("OnTriggerEnter");
		Assert.True(AmOne.coin1);
		Coin<AmOne>(new Material());
		Assert.False(AmOne.coin1);
	}

	[Fact]
	public void GoalsShowTheEndPanelOnlyAfterTheirCoin()
	{
		// Flags left set by an earlier test would show the end panel on the first touch.
		Am3.coin3 = false;
		Am8.coin8 = false;
		foreach (var goal in new MonoBehaviour[] { new GameObject("goal3").AddComponent<Call3>(), new GameObject("goal11").AddComponent<Call11>() })
		{
			var panels = new[] { new GameObject("so"), new GameObject("ab"), new GameObject("ca"), new GameObject("ak") };
			panels[1].SetActive(false);
			foreach (var panel in panels)
				Set(goal, panel.name, panel);

			// Before its coin is taken, a goal must leave the panels as they started.
			goal.gameObject.SendMessage("OnTriggerEnter");
			Assert.Equal(new[] { true, false, true, true }, panels.Select(panel => panel.activeSelf));

			// Call3 waits on coin3 and Call11 on coin8; each goal gets only its own flag set.
			Am3.coin3 = goal is Call3;
			Am8.coin8 = goal is Call11;
			goal.gameObject.SendMessage("OnTriggerEnter");
			Assert.Equal(new[] { false, true, false, false }, panels.Select(panel => panel.activeSelf));
		}
	}

	[Fact]
	public void NextStoresTheUnlockAndLoadsTheNextLevelOnce()
	{
		// PlayerPrefs keeps values between tests, so the key is cleared first.
		PlayerPrefs.SetInt("Level3", 0);
		var ad = Started<Adtwo>();
		var probe = new GameObject("probe");
		ad.NextClick();
		Assert.Equal(1, PlayerPrefs.GetInt("Level3"));
		Assert.Equal("Level3", Application.loadedLevelName);
		// The probe is destroyed only by a real level load.
		Assert.False(probe);

		Application.LoadLevel("Level2");
		PlayerPrefs.SetInt("Level3", 0);
		// The ad is used once; this second click must neither load a level nor store the unlock.
		ad.NextClick();
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Level3"));

		// The one ad is used up now: the no-ad branch still stores the unlock and loads the level.
		ad.OKshowInterstitialAd();
		Assert.Equal(1, PlayerPrefs.GetInt("Level3"));
		Assert.Equal("Level3", Application.loadedLevelName);
	}

	[Fact]
	public void RestartReloadsTheOpenLevelAndMenuLoadsTheMenu()
	{
		Application.LoadLevel("Level7");
		var probe = new GameObject("probe");
		Started<Adseven>().Click();
		Assert.Equal("Level7", Application.loadedLevelName);
		// A restart counts as a real load: objects made before it are destroyed.
		Assert.False(probe);

		Started<Adseven>().MainClick();
		Assert.Equal("MainManu", Application.loadedLevelName);
	}

	[Fact]
	public void BackButtonsGoToTheMenuClosePanelAndReload()
	{
		new GameObject("back").AddComponent<Back>().op();
		Assert.Equal("MainManu", Application.loadedLevelName);

		Application.LoadLevel("Level4");
		var panel = new GameObject("A1");
		var close = new GameObject("backbut").AddComponent<Backbut>();
		close.A1 = panel;
		// The click goes through the interface, as Program.Click sends it.
		close.GetComponent<IPointerClickHandler>().OnPointerClick(new PointerEventData());
		Assert.False(panel.activeSelf);

		new GameObject("bbutt").AddComponent<Bbutt>().OnPointerClick(new PointerEventData());
		Assert.Equal("Level4", Application.loadedLevelName);
		// The reload destroys the panel made in Level4.
		Assert.False(panel);
	}
}
