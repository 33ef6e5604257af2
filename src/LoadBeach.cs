/*
 * Button handler that loads the scene at build index 1.
 */
using UnityEngine;

public class LoadBeach : MonoBehaviour {

	
	
	public void Click_BeachLoad()
	{
		Application.LoadLevel (1);
	}
}
