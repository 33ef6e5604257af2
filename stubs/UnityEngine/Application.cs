// Stand-in for the Unity engine's Application: no scenes exist here, so LoadLevel records the
// scene asked for, by name or build index, in levelAskedFor (null while none was asked for).
namespace UnityEngine {
	public static class Application {
		public static object levelAskedFor;

		public static void LoadLevel (string name) {
			levelAskedFor = name;
		}

		public static void LoadLevel (int index) {
			levelAskedFor = index;
		}
	}
}
