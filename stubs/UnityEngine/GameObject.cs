// Stand-in for the Unity engine's GameObject: a named object that is active or not.
namespace UnityEngine {
	public class GameObject {
		public string name;

		/// <summary>
		/// A new object is active, as in the engine.
		/// </summary>
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}
}
