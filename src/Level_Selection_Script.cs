/*
 * Drives a level-select screen from one saved number. On Start it reads the "Level_Clear" count
 * from PlayerPrefs, switches on the first N entries of highlited_Gob and switches off
 * dull_Gob[N-1], so the active highlighted objects mark the levels that can be picked. Button
 * handlers then pass the pressed object to LeveLSelectManual, whose name must be a level number
 * from "1" to "30". A choice is accepted only if the matching highlighted entry is active, which
 * ties selection to what Start revealed. An accepted level is written to PlayerPrefs under "Level"
 * and the scene named LoadingScene is loaded, while Back_Button goes to build index 2.
 */
using UnityEngine;

/// <summary>
/// Both arrays are read by index, with element i standing for level i+1. They must hold at least as
/// many entries as the stored Level_Clear value that reaches a branch, up to 30, or the indexing
/// throws IndexOutOfRangeException.
/// </summary>
public class Level_Selection_Script : MonoBehaviour {
	/// <summary>
	/// Element i is the highlighted marker for level i+1. Start activates a prefix of this array,
	/// and LeveLSelectManual treats an active element as permission to pick that level.
	/// </summary>
	public GameObject[] highlited_Gob;
	/// <summary>
	/// Element i is the dimmed counterpart for level i+1. Start only deactivates the single element
	/// at index Level_Clear-1, so earlier entries keep whatever active state the scene gave them.
	/// </summary>
	public GameObject[] dull_Gob;


private bool FromStart;

// Use this for initialization
	void Start () {
	// PlayerPrefs.GetInt returns 0 when the key has never been saved. Neither 0, nor 1, nor
	// anything above 30 matches a branch below, so in those cases no object is touched and the
	// screen keeps the active states it was built with.
	int  check = PlayerPrefs.GetInt ("Level_Clear");
		// Each branch for a value N activates highlited_Gob[0] through highlited_Gob[N-1] and
		// deactivates dull_Gob[N-1]. Value 2 is the lowest handled: levels 1 and 2 light up,
		// dull_Gob[1] is hidden and dull_Gob[0] is left as it was.
		if (check == 2) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
		
			dull_Gob [1].SetActive (false);
		} else if (check == 3) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
		
			dull_Gob [2].SetActive (false);
		} else if (check == 4) {
			// Trace for a saved 4: highlited_Gob[0..3] become active, so LeveLSelectManual later
			// accepts buttons named "1" to "4", and dull_Gob[3] is hidden.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
		
			dull_Gob [3].SetActive (false);
		
		} else if (check == 5) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
		
			dull_Gob [4].SetActive (false);
		} else if (check == 6) {
			// A saved 6 activates indices 0 to 5 and hides dull_Gob[5]. Level 7 stays unselectable
			// because highlited_Gob[6] is not switched on here, unless the scene already had it
			// active.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			
			dull_Gob [5].SetActive (false);
		} else if (check == 7) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			
			dull_Gob [6].SetActive (false);
		} else if (check == 8) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			
			dull_Gob [7].SetActive (false);
		} else if (check == 9) {
			// A saved 9 reads index 8 of both arrays, so each array needs at least nine elements
			// for this branch to finish without throwing.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			
			dull_Gob [8].SetActive (false);
		} else if (check == 10) {
			// From ten upward, the button names compared in LeveLSelectManual have two characters,
			// but the indexing is unchanged: a saved 10 covers indices 0 to 9 and hides
			// dull_Gob[9].
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);

			dull_Gob [9].SetActive (false);
		} else if (check == 11) {
			// A saved 11 lights indices 0 to 10 and hides dull_Gob[10], the same N-1 offset as
			// every other branch.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			
			dull_Gob [10].SetActive (false);
		} else if (check == 12) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			// The hidden dull entry always shares its index with the last highlighted one set just
			// above; here both are 11 for a saved 12.
			dull_Gob [11].SetActive (false);
		} else if (check == 13) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			dull_Gob [12].SetActive (false);
		} else if (check == 14) {
			// A saved 14 enables fourteen highlighted entries, indices 0 through 13, and hides
			// dull_Gob[13].
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			dull_Gob [13].SetActive (false);
		} else if (check == 15) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			dull_Gob [14].SetActive (false);
		} else if (check == 16) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			dull_Gob [15].SetActive (false);
		} else if (check == 17) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			dull_Gob [16].SetActive (false);
		} else if (check == 18) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			dull_Gob [17].SetActive (false);
		} else if (check == 19) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			dull_Gob [18].SetActive (false);
		} else if (check == 20) {
			// A saved 20 needs both arrays to be at least 20 long, since indices up to 19 are read
			// in this branch.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			dull_Gob [19].SetActive (false);
		} else if (check == 21) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			dull_Gob [20].SetActive (false);
		} else if (check == 22) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			dull_Gob [21].SetActive (false);
		} else if (check == 23) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			dull_Gob [22].SetActive (false);
		} else if (check == 24) {
			// A saved 24 lights indices 0 to 23 and hides dull_Gob[23]; levels 25 to 30 stay as
			// the scene laid them out.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			dull_Gob [23].SetActive (false);
		} else if (check == 25) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			dull_Gob [24].SetActive (false);
		} else if (check == 26) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			highlited_Gob [25].SetActive (true);
			dull_Gob [25].SetActive (false);
		} else if (check == 27) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			highlited_Gob [25].SetActive (true);
			highlited_Gob [26].SetActive (true);
			dull_Gob [26].SetActive (false);
		} else if (check == 28) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			highlited_Gob [25].SetActive (true);
			highlited_Gob [26].SetActive (true);
		highlited_Gob [27].SetActive (true);
			dull_Gob [27].SetActive (false);
		} else if (check == 29) {
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			highlited_Gob [25].SetActive (true);
			highlited_Gob [26].SetActive (true);
			highlited_Gob [27].SetActive (true);
		highlited_Gob [28].SetActive (true);
			dull_Gob [28].SetActive (false);
		} else if (check == 30) {
			// Thirty is the highest value handled, and it needs both arrays to hold at least 30
			// entries. A saved 31 or more fails every test and changes nothing.
			highlited_Gob [0].SetActive (true);
			highlited_Gob [1].SetActive (true);
			highlited_Gob [2].SetActive (true);
			highlited_Gob [3].SetActive (true);
			highlited_Gob [4].SetActive (true);
			highlited_Gob [5].SetActive (true);
			highlited_Gob [6].SetActive (true);
			highlited_Gob [7].SetActive (true);
			highlited_Gob [8].SetActive (true);
			highlited_Gob [9].SetActive (true);
			highlited_Gob [10].SetActive (true);
			highlited_Gob [11].SetActive (true);
			highlited_Gob [12].SetActive (true);
			highlited_Gob [13].SetActive (true);
			highlited_Gob [14].SetActive (true);
			highlited_Gob [15].SetActive (true);
			highlited_Gob [16].SetActive (true);
			highlited_Gob [17].SetActive (true);
			highlited_Gob [18].SetActive (true);
			highlited_Gob [19].SetActive (true);
			highlited_Gob [20].SetActive (true);
			highlited_Gob [21].SetActive (true);
			highlited_Gob [22].SetActive (true);
			highlited_Gob [23].SetActive (true);
			highlited_Gob [24].SetActive (true);
			highlited_Gob [25].SetActive (true);
			highlited_Gob [26].SetActive (true);
			highlited_Gob [27].SetActive (true);
highlited_Gob [28].SetActive (true);
				highlited_Gob [29].SetActive (true);
				// dull_Gob[29] is the last dull entry this method can hide.
				dull_Gob [29].SetActive (false);
		}
	}

	/// <summary>
	/// Called with the pressed object, whose name is compared against "1" to "30". The first match
	/// whose highlighted entry is active stores that level and schedules Load. A name outside that
	/// exact set, such as "01" or "Level1", or a level whose highlighted entry is inactive, does
	/// nothing.
	/// </summary>
	public void LeveLSelectManual(GameObject gob){
		// Name N maps to index N-1, the same offset Start uses, so pressing "1" needs
		// highlited_Gob[0] active. activeSelf reads the object's own flag, so an entry switched on
		// by Start counts even if a parent is inactive.
		if (gob.name == "1" && highlited_Gob [0].activeSelf) {
			// Stored in PlayerPrefs rather than a field, so the value outlives this scene when
			// Load replaces it.
			PlayerPrefs.SetInt ("Level", 1);
			// Invoke looks the method up by its name string, so renaming Load breaks every one of
			// these calls. The zero delay still routes the call through Unity's scheduler instead
			// of calling it directly.
			Invoke ("Load", 0f);
		} else if (gob.name == "2" && highlited_Gob [1].activeSelf) {
			PlayerPrefs.SetInt ("Level", 2);
			Invoke ("Load", 0f);
		} else if (gob.name == "3" && highlited_Gob [2].activeSelf) {
			PlayerPrefs.SetInt ("Level", 3);
			Invoke ("Load", 0f);
		} else if (gob.name == "4" && highlited_Gob [3].activeSelf) {
			PlayerPrefs.SetInt ("Level", 4);
			Invoke ("Load", 0f);
		} else if (gob.name == "5" && highlited_Gob [4].activeSelf) {
			PlayerPrefs.SetInt ("Level", 5);
			Invoke ("Load", 0f);
		} else if (gob.name == "6" && highlited_Gob [5].activeSelf) {
			PlayerPrefs.SetInt ("Level", 6);
			Invoke ("Load", 0f);
		} else if (gob.name == "7" && highlited_Gob [6].activeSelf) {
			PlayerPrefs.SetInt ("Level", 7);
			Invoke ("Load", 0f);
		} else if (gob.name == "8" && highlited_Gob [7].activeSelf) {
			PlayerPrefs.SetInt ("Level", 8);
			Invoke ("Load", 0f);
		} else if (gob.name == "9" && highlited_Gob [8].activeSelf) {
			PlayerPrefs.SetInt ("Level", 9);
			Invoke ("Load", 0f);
		} else if (gob.name == "10" && highlited_Gob [9].activeSelf) {
			// Level 10 pairs with index 9. The comparison is exact, so a name with extra spaces or
			// a different spelling does not match.
			PlayerPrefs.SetInt ("Level", 10);
			Invoke ("Load", 0f);
		} else if (gob.name == "11" && highlited_Gob [10].activeSelf) {
			PlayerPrefs.SetInt ("Level", 11);
			Invoke ("Load", 0f);
		} else if (gob.name == "12" && highlited_Gob [11].activeSelf) {
			PlayerPrefs.SetInt ("Level", 12);
			Invoke ("Load", 0f);
		} else if (gob.name == "13" && highlited_Gob [12].activeSelf) {
			PlayerPrefs.SetInt ("Level", 13);
			Invoke ("Load", 0f);
		} else if (gob.name == "14" && highlited_Gob [13].activeSelf) {
			PlayerPrefs.SetInt ("Level", 14);
			Invoke ("Load", 0f);
		} else if (gob.name == "15" && highlited_Gob [14].activeSelf) {
			PlayerPrefs.SetInt ("Level", 15);
			Invoke ("Load", 0f);
		} else if (gob.name == "16" && highlited_Gob [15].activeSelf) {
			PlayerPrefs.SetInt ("Level", 16);
			Invoke ("Load", 0f);
		} else if (gob.name == "17" && highlited_Gob [16].activeSelf) {
			PlayerPrefs.SetInt ("Level", 17);
			Invoke ("Load", 0f);
		} else if (gob.name == "18" && highlited_Gob [17].activeSelf) {
			PlayerPrefs.SetInt ("Level", 18);
			Invoke ("Load", 0f);
		} else if (gob.name == "19" && highlited_Gob [18].activeSelf) {
			PlayerPrefs.SetInt ("Level", 19);
			Invoke ("Load", 0f);
		} else if (gob.name == "20" && highlited_Gob [19].activeSelf) {
			PlayerPrefs.SetInt ("Level", 20);
			Invoke ("Load", 0f);
		} else if (gob.name == "21" && highlited_Gob [20].activeSelf) {
			PlayerPrefs.SetInt ("Level", 21);
			Invoke ("Load", 0f);
		} else if (gob.name == "22" && highlited_Gob [21].activeSelf) {
			PlayerPrefs.SetInt ("Level", 22);
			Invoke ("Load", 0f);
		} else if (gob.name == "23" && highlited_Gob [22].activeSelf) {
			PlayerPrefs.SetInt ("Level", 23);
			Invoke ("Load", 0f);
		} else if (gob.name == "24" && highlited_Gob [23].activeSelf) {
			PlayerPrefs.SetInt ("Level", 24);
			Invoke ("Load", 0f);
		} else if (gob.name == "25" && highlited_Gob [24].activeSelf) {
			PlayerPrefs.SetInt ("Level", 25);
			Invoke ("Load", 0f);
		} else if (gob.name == "26" && highlited_Gob [25].activeSelf) {
			PlayerPrefs.SetInt ("Level", 26);
			Invoke ("Load", 0f);
		} else if (gob.name == "27" && highlited_Gob [26].activeSelf) {
			PlayerPrefs.SetInt ("Level", 27);
			Invoke ("Load", 0f);
		} else if (gob.name == "28" && highlited_Gob [27].activeSelf) {
			PlayerPrefs.SetInt ("Level", 28);
			Invoke ("Load", 0f);
		} else if (gob.name == "29" && highlited_Gob [28].activeSelf) {
			PlayerPrefs.SetInt ("Level", 29);
			Invoke ("Load", 0f);
		} else if (gob.name == "30" && highlited_Gob [29].activeSelf) {
			// "30" is the last name handled; any later name matches nothing in this chain.
			PlayerPrefs.SetInt ("Level", 30);
			Invoke ("Load", 0f);
		}
		}

	/// <summary>
	/// Target of the Invoke calls above, reached only after a level number has been stored.
	/// </summary>
	void Load(){
		// Loads by scene name, so a scene called LoadingScene must be included in the build.
		Application.LoadLevel ("LoadingScene");
	}

	/// <summary>
	/// Public so a UI button can call it. It changes no PlayerPrefs value, so the saved Level stays
	/// as last set.
	/// </summary>
	public void Back_Button(){
		// Loads by build index, so reordering scenes in the build list changes where this button
		// leads.
		Application.LoadLevel (2);
	}
}
