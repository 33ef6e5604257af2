// Stand-in for the Unity engine's PlayerPrefs: whole numbers kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		/// <summary>
		/// Returns 0 for a key that was never saved.
		/// </summary>
		public static int GetInt (string key) {
			return values.TryGetValue (key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}
	}
}
