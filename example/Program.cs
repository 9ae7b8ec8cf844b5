// Plays the engine's part for one level: builds the level's objects with the game's own
// components, as its scene would, then delivers the events named on the command line.
// Usage: Example LEVEL ADCLASS [EVENT ...]
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

static class Program
{
	/// <summary>
	/// Marks the current scene: a level load destroys every object made so far, this one included,
	/// so Main tests it after each event to learn that a load happened.
	/// </summary>
	static GameObject scene;
	/// <summary>
	/// The arrays start empty, and BuildLevel empties them again for the menu, so the loops and
	/// lookups over them have nothing to do there.
	/// </summary>
	static GameObject[] coins = new GameObject[0];
	static GameObject[] panels = new GameObject[0];
	static GameObject[] scripted = new GameObject[0];
	static GameObject goal3, goal11, ad, back, backbut, bbutt;
	static Type adType;

	static int Main(string[] args)
	{
		// The name is looked up in the assembly that holds AdScript and must match a type name
		// exactly; a missing argument or an unknown name leaves null, and the program exits with
		// code 2.
		adType = args.Length < 2 ? null : typeof(AdScript).Assembly.GetType(args[1]);
		if (adType == null)
		{
			Console.Error.WriteLine("usage: Example LEVEL ADCLASS [EVENT ...], ADCLASS one of AdScript, Adone ... Adfourti, Adrestart");
			return 2;
		}
		// Build order gives MainManu index 0 and LevelN index N, so the argument "level3" loads
		// index 3, since case is ignored.
		Application.levels.Add("MainManu");
		for (int i = 1; i <= 15; i++)
			Application.levels.Add("Level" + i);
		Application.LoadLevel(args[0]);
		// An unknown level name only logs a message and leaves loadedLevel at -1, so the program
		// exits with code 1.
		if (Application.loadedLevel < 0)
			return 1;
		BuildLevel();

		foreach (var word in args.Skip(2))
		{
			if (!Deliver(word))
			{
				Console.WriteLine("unknown event '" + word + "', skipped");
				continue;
			}
			// A level load has destroyed the scene: the engine builds the loaded one.
			if (!scene)
				BuildLevel();
			// One Update per event, as one frame; Send skips collected, hidden or destroyed
			// objects, and after a rebuild this is the new level's list.
			foreach (var gameObject in scripted)
				Send(gameObject, "Update");
			Console.WriteLine(Report(word));
		}
		return 0;
	}

	static bool Deliver(string word)
	{
		// Only "1" to "10" select a coin, at index coin - 1; "0" or "11" fall through to the
		// switch and are reported unknown. In the menu the array is empty, so ElementAtOrDefault
		// gives null, which Send ignores.
		if (int.TryParse(word, out int coin) && coin >= 1 && coin <= 10)
		{
			Send(coins.ElementAtOrDefault(coin - 1), "OnTriggerEnter");
			return true;
		}
		switch (word)
		{
			case "goal3": Send(goal3, "OnTriggerEnter"); return true;
			case "goal11": Send(goal11, "OnTriggerEnter"); return true;
			case "restart": Send(ad, "Click"); return true;
			case "menu": Send(ad, "MainClick"); return true;
			case "next": Send(ad, "NextClick"); return true;
			case "back": Send(back, "op"); return true;
			case "close": Click(backbut); return true;
			case "reload": Click(bbutt); return true;
			default: return false;
		}
	}

	// The engine delivers messages and clicks to active objects of the scene only.
	static void Send(GameObject gameObject, string message)
	{
		// The implicit bool conversion is false for null and for destroyed objects.
		if (gameObject && gameObject.activeSelf)
			gameObject.SendMessage(message);
	}

	static void Click(GameObject gameObject)
	{
		if (gameObject && gameObject.activeSelf)
			gameObject.GetComponent<IPointerClickHandler>().OnPointerClick(new PointerEventData());
	}

	// The level's scene content, made in code; the menu has none of it.
	static void BuildLevel()
	{
		// The marker is made before the menu check, so the menu has one too and a load from the
		// menu is also seen.
		scene = new GameObject("scene");
		// Clears references into the destroyed scene so that no event reaches an old object.
		coins = panels = scripted = new GameObject[0];
		goal3 = goal11 = ad = back = backbut = bbutt = null;
		if (Application.loadedLevelName == "MainManu")
			return;

		coins = new[] { Coin<AmOne>(), Coin<Am2>(), Coin<Am3>(), Coin<Am4>(), Coin<Am5>(),
			Coin<Am6>(), Coin<Am7>(), Coin<Am8>(), Coin<Am9>(), Coin<Am10>() };
		panels = new[] { new GameObject("so"), new GameObject("ab"), new GameObject("ca"), new GameObject("ak"), new GameObject("A1") };
		// Panel "ab" starts hidden while "so", "ca" and "ak" are shown; the tests expect a goal to
		// swap all four.
		panels[1].SetActive(false);
		goal3 = Goal<Call3>();
		goal11 = Goal<Call11>();
		ad = new GameObject("ad");
		ad.AddComponent(adType);
		back = new GameObject("back");
		back.AddComponent<Back>();
		backbut = new GameObject("backbut");
		// Only the close button gets panel A1 (panels[4]); the goals get the other four.
		Set(backbut.AddComponent<Backbut>(), "A1", panels[4]);
		bbutt = new GameObject("bbutt");
		bbutt.AddComponent<Bbutt>();

		// Every object gets Awake before any gets Start, as in the engine, so Start can count on
		// what every Awake has done.
		scripted = coins.Concat(new[] { goal3, goal11, ad, back, backbut, bbutt }).ToArray();
		foreach (var gameObject in scripted)
			Send(gameObject, "Awake");
		foreach (var gameObject in scripted)
			Send(gameObject, "Start");
	}

	static GameObject Coin<T>() where T : MonoBehaviour
	{
		var gameObject = new GameObject(typeof(T).Name);
		gameObject.AddComponent<AudioSource>();
		var coin = gameObject.AddComponent<T>();
		// Set finds public fields only, so each named field must be public on the coin class.
		Set(coin, "Ra", gameObject);
		Set(coin, "am", new AudioClip { name = "pickup" });
		Set(coin, "lightOff", new Material { name = "lightOff" });
		Set(coin, "lightOn", new Material { name = "lightOn" });
		// AmOne names its renderer R1, Am2 R2 and the others R3.
		typeof(T).GetFields().First(field => field.FieldType == typeof(Renderer)).SetValue(coin, gameObject.AddComponent<Renderer>());
		return gameObject;
	}

	static GameObject Goal<T>() where T : MonoBehaviour
	{
		var gameObject = new GameObject(typeof(T).Name);
		var goal = gameObject.AddComponent<T>();
		// Each panel goes into the goal's field of the same name: so, ab, ca, ak.
		foreach (var panel in panels.Take(4))
			Set(goal, panel.name, panel);
		return gameObject;
	}

	// Sets a component's field by name, as the engine does when it loads a scene.
	static void Set(Component component, string field, object value) =>
		component.GetType().GetField(field).SetValue(component, value);

	static string Report(string word)
	{
		bool[] taken = { AmOne.coin1, Am2.coin2, Am3.coin3, Am4.coin4, Am5.coin5,
			Am6.coin6, Am7.coin7, Am8.coin8, Am9.coin9, Am10.coin10 };
		var collected = Enumerable.Range(1, 10).Where(n => taken[n - 1]);
		// A coin counts as lit while it is active and its renderer shows the lightOn material; z
		// shows its spin, e.g. "2(z=5)" after one Update at speed 5.
		var lit = coins.Select((coin, i) => (coin, n: i + 1))
			.Where(c => c.coin.activeSelf && c.coin.GetComponent<Renderer>().material.name == "lightOn")
			.Select(c => c.n + "(z=" + c.coin.transform.eulerAngles.z + ")");
		var shown = panels.Where(panel => panel.activeSelf).Select(panel => panel.name);
		// A level is unlocked when its PlayerPrefs key, the level name itself, holds 1.
		var unlocked = Application.levels.Where(level => level.StartsWith("Level") && PlayerPrefs.GetInt(level) == 1);
		return string.Format("{0,-8} level {1}; collected: {2}; lit: {3}; panels: {4}; unlocked: {5}",
			word, Application.loadedLevelName, List(collected), List(lit), List(shown), List(unlocked));
	}

	/// <summary>
	/// An empty list prints as "-" so the report's columns stay readable.
	/// </summary>
	static string List<T>(IEnumerable<T> items) => items.Any() ? string.Join(" ", items) : "-";
}
