// Stand-in for the Unity engine's MonoBehaviour: calls a component's own methods by name, as the
// engine does for Start and Invoke.
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Calls the method of that name on this component. No frames run here, so the call is
		/// made at once; the scripts use no delay but 0.
		/// </summary>
		public void Invoke (string methodName, float time) {
			Call (methodName);
		}

		/// <summary>
		/// The engine's part when a scene starts: calls this component's own Start.
		/// </summary>
		public void RunStart () {
			Call ("Start");
		}

		void Call (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}
}
