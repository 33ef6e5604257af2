// One test a job in ../shared/JOBS.md, on the screens as the start builds them, plus the error
// paths the scripts check. The engine stand-in's state is static, so the tests run one at a time.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class JobTests {
	/// <summary>
	/// xUnit makes a new instance for each test, so this clears the static saved values and scene
	/// request before every test, and one test's saves and loads cannot leak into the next.
	/// </summary>
	public JobTests () {
		PlayerPrefs.values.Clear ();
		Application.levelAskedFor = null;
	}

	[Fact]
	public void LevelFailedScreenOpens () {
		Player_Dead_Live dead = Program.LevelFailedScreen ();
		// The objects are set opposite to what the asserts expect, so passing proves Start changed
		// them and not merely that new objects start active.
		dead.UI_levelCompleted.SetActive (true);
		dead.LevelFailed.SetActive (false);
		dead.RunStart ();
		Assert.True (dead.Ui_Root.activeSelf);
		Assert.False (dead.UI_levelCompleted.activeSelf);
		Assert.True (dead.LevelFailed.activeSelf);
	}

	[Fact]
	public void OfferShowsOnEvenRollAndLevelsOnOdd () {
		bool[] seen = new bool[2];
		// Seeds are tried until both an even and an odd roll have been seen. Each roll is
		// predicted with an identically seeded generator, which matches only if Start's first draw
		// is Range (0, 50).
		for (int seed = 0; !seen.All (s => s); seed++) {
			bool even = new System.Random (seed).Next (0, 50) % 2 == 0;
			seen [even ? 0 : 1] = true;
			UnityEngine.Random.generator = new System.Random (seed);
			LevelsUnlock offer = Program.UnlockOffer ();
			offer.RunStart ();
			Assert.Equal (even, offer.unlockLevels.activeSelf);
			Assert.Equal (!even, offer.LevelsDisplay.activeSelf);
		}
	}

	[Fact]
	public void CloseTheOffer () {
		LevelsUnlock offer = Program.UnlockOffer ();
		// LevelsDisplay is hidden first, so the later assert proves popclose showed it.
		offer.LevelsDisplay.SetActive (false);
		offer.popclose ();
		Assert.False (offer.unlockLevels.activeSelf);
		Assert.True (offer.LevelsDisplay.activeSelf);
	}

	[Fact]
	public void BeachButtonAsksForBuildIndex1 () {
		new LoadBeach ().Click_BeachLoad ();
		Assert.Equal (1, Application.levelAskedFor);
	}

	[Fact]
	public void SavedLevelClearUnlocksLevelsUpToIt () {
		PlayerPrefs.SetInt ("Level_Clear", 3);
		Level_Selection_Script selection = Program.LevelSelectionScreen ();
		selection.RunStart ();
		// With Level_Clear 3, highlited entries 0 to 2 (levels 1 to 3) are expected active and
		// every other entry is expected hidden.
		Assert.Equal (Enumerable.Range (0, 30).Select (i => i < 3), selection.highlited_Gob.Select (g => g.activeSelf));
		// Start hides only dull_Gob[check-1]; level 1's dull entry is already hidden in the scene.
		Assert.Equal (Enumerable.Range (0, 30).Select (i => i != 0 && i != 2), selection.dull_Gob.Select (g => g.activeSelf));
	}

	[Fact]
	public void LevelClearMatchingNoBranchChangesNothing () {
		PlayerPrefs.SetInt ("Level_Clear", 1);
		Level_Selection_Script selection = Program.LevelSelectionScreen ();
		selection.RunStart ();
		Assert.Equal (Enumerable.Range (0, 30).Select (i => i == 0), selection.highlited_Gob.Select (g => g.activeSelf));
		// Both expected lists equal the screen exactly as LevelSelectionScreen builds it.
		Assert.Equal (Enumerable.Range (0, 30).Select (i => i != 0), selection.dull_Gob.Select (g => g.activeSelf));
	}

	[Fact]
	public void PickingAnUnlockedLevelSavesItAndLoads () {
		PlayerPrefs.SetInt ("Level_Clear", 3);
		Level_Selection_Script selection = Program.LevelSelectionScreen ();
		selection.RunStart ();
		selection.LeveLSelectManual (new GameObject ("3"));
		Assert.Equal (3, PlayerPrefs.GetInt ("Level"));
		Assert.Equal ("LoadingScene", Application.levelAskedFor);
	}

	[Fact]
	public void LockedLevelOrOtherNameSavesAndLoadsNothing () {
		PlayerPrefs.SetInt ("Level_Clear", 3);
		Level_Selection_Script selection = Program.LevelSelectionScreen ();
		selection.RunStart ();
		// "4" is past the saved 3, and "Level1" is not a bare number.
		foreach (string button in new[] { "4", "Level1" }) {
			selection.LeveLSelectManual (new GameObject (button));
			// ContainsKey is used because GetInt would return 0 both for an unsaved key and for a
			// saved 0.
			Assert.False (PlayerPrefs.values.ContainsKey ("Level"));
			Assert.Null (Application.levelAskedFor);
		}
	}

	[Fact]
	public void BackButtonAsksForBuildIndex2 () {
		// Back_Button is pressed without RunStart, so the expected request does not depend on
		// Start.
		Program.LevelSelectionScreen ().Back_Button ();
		Assert.Equal (2, Application.levelAskedFor);
	}
}
