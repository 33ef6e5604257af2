/*
 * At Start, randomly shows either the unlockLevels popup or LevelsDisplay and hides the other. The
 * integer Random.Range(0, 50) yields 0 to 49, so the even half gives a 50% chance. popclose hides
 * the popup and shows LevelsDisplay.
 */
using UnityEngine;

public class LevelsUnlock : MonoBehaviour {

	public GameObject unlockLevels;
	public GameObject LevelsDisplay;
	// Use this for initialization
	void Start () {

		Levelselection ();
	
	}

	public void Levelselection(){
		if (checkpopupdisplay ()) {
			unlocklevelson();
			
		} else {

			unlocklevelsoff();
		}
	}

	public bool checkpopupdisplay(){
		int number= Random.Range (0, 50);
		if (number % 2 == 0) {
			return true;
		} else {
			return false;
		
		}

		}

	public void unlocklevelson(){
		LevelsDisplay.SetActive (false);
		unlockLevels.SetActive (true);
	}

	public void unlocklevelsoff(){
		unlockLevels.SetActive (false);
		LevelsDisplay.SetActive (true);
	}

	public void popclose(){
		unlocklevelsoff ();
	}
}
