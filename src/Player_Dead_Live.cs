/*
 * When the object starts, shows the root UI and failed panel and hides the completed panel.
 */
using UnityEngine;

public class Player_Dead_Live : MonoBehaviour {
   public GameObject Ui_Root;
    public GameObject UI_levelCompleted;
    public GameObject LevelFailed;
	/// <summary>
	/// Unity calls Start once, before this component's first Update.
	/// </summary>
	void Start () {
        Ui_Root.SetActive(true);
        UI_levelCompleted.SetActive(false);
        LevelFailed.SetActive(true);
    }
   }
