// The start: does the Unity engine's part for the game's screens. It makes each screen's objects
// as its scene holds them, runs Start, presses the buttons and prints what the scripts did.
// Usage: dotnet run --project example -- [saved Level_Clear] [level button name ...]
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static int Main (string[] args) {
		int levelClear = 0;
		// When the first argument is present but is not a whole number, the program prints the
		// message and returns exit code 1 before it builds any screen. With no arguments,
		// levelClear stays 0 and is never saved.
		if (args.Length > 0 && !int.TryParse (args [0], out levelClear)) {
			Console.WriteLine ("The saved Level_Clear must be a whole number, not \"" + args [0] + "\".");
			return 1;
		}

		Player_Dead_Live dead = LevelFailedScreen ();
		dead.RunStart ();
		// Every new GameObject starts active, so printing each object's name with shown or hidden
		// after RunStart shows which of the three objects Start changed.
		Console.WriteLine ("Level failed: " + string.Join (", ", new[] { dead.Ui_Root, dead.UI_levelCompleted, dead.LevelFailed }.Select (g => g.name + (g.activeSelf ? " shown" : " hidden"))));

		LevelsUnlock offer = UnlockOffer ();
		offer.RunStart ();
		Console.WriteLine ("Unlock-levels offer: " + Showing (offer));
		// popclose is pressed only when the offer is showing after Start; otherwise there is no
		// second offer line.
		if (offer.unlockLevels.activeSelf) {
			offer.popclose ();
			Console.WriteLine ("Offer closed: " + Showing (offer));
		}

		new LoadBeach ().Click_BeachLoad ();
		Console.WriteLine ("Beach button: " + SceneAskedFor ());

		// Level_Clear is saved only when an argument was given, and it is saved before the
		// selection screen is built and started. With no argument the key stays unsaved, and
		// PlayerPrefs.GetInt gives 0 for it.
		if (args.Length > 0) {
			PlayerPrefs.SetInt ("Level_Clear", levelClear);
		}
		Level_Selection_Script selection = LevelSelectionScreen ();
		selection.RunStart ();
		Console.WriteLine ("Unlocked levels: " + Levels (selection.highlited_Gob));
		Console.WriteLine ("Dull entries shown: " + Levels (selection.dull_Gob));
		foreach (string button in args.Skip (1)) {
			// levelAskedFor is reset before each press. Without the reset, a button that loads
			// nothing would still show the Beach button's earlier request instead of printing
			// nothing loaded.
			Application.levelAskedFor = null;
			selection.LeveLSelectManual (new GameObject (button));
			Console.WriteLine ("Button " + button + ": " + (Application.levelAskedFor == null ? "nothing loaded" : "Level " + PlayerPrefs.GetInt ("Level") + " saved, " + SceneAskedFor ()));
		}
		selection.Back_Button ();
		Console.WriteLine ("Back button: " + SceneAskedFor ());
		return 0;
	}

	public static Player_Dead_Live LevelFailedScreen () {
		return new Player_Dead_Live {
			Ui_Root = new GameObject ("Ui_Root"),
			UI_levelCompleted = new GameObject ("UI_levelCompleted"),
			LevelFailed = new GameObject ("LevelFailed")
		};
	}

	public static LevelsUnlock UnlockOffer () {
		return new LevelsUnlock {
			unlockLevels = new GameObject ("unlockLevels"),
			LevelsDisplay = new GameObject ("LevelsDisplay")
		};
	}

	/// <summary>
	/// The screen as a new player's scene holds it: only level 1 highlighted, every other level dull.
	/// </summary>
	public static Level_Selection_Script LevelSelectionScreen () {
		Level_Selection_Script selection = new Level_Selection_Script {
			highlited_Gob = new GameObject[30],
			dull_Gob = new GameObject[30]
		};
		// Index i holds level i + 1, so for example i = 4 gives "highlited 5" hidden and "dull 5"
		// shown. Only level 1 is the other way round.
		for (int i = 0; i < 30; i++) {
			selection.highlited_Gob [i] = new GameObject ("highlited " + (i + 1));
			selection.highlited_Gob [i].SetActive (i == 0);
			selection.dull_Gob [i] = new GameObject ("dull " + (i + 1));
			selection.dull_Gob [i].SetActive (i != 0);
		}
		return selection;
	}

	static string Showing (LevelsUnlock offer) {
		// Only unlockLevels is read; the levels display state in the text is assumed to be its
		// opposite, not checked.
		return offer.unlockLevels.activeSelf ? "offer shown, levels display hidden" : "offer hidden, levels display shown";
	}

	static string Levels (GameObject[] entries) {
		// Entry n - 1 is reported as level n, so active entries 0 to 2 give "1 2 3".
		return string.Join (" ", Enumerable.Range (1, entries.Length).Where (n => entries [n - 1].activeSelf));
	}

	static string SceneAskedFor () {
		// The int pattern tells a LoadLevel (int) request from a LoadLevel (string) one; a null
		// value also takes the second branch.
		return Application.levelAskedFor is int index ? "scene at build index " + index + " asked for" : "scene \"" + Application.levelAskedFor + "\" asked for";
	}
}
