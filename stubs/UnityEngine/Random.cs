// Stand-in for the Unity engine's Random.
namespace UnityEngine {
	public static class Random {
		internal static System.Random generator = new System.Random ();

		/// <summary>
		/// A whole number from min up to but not including max.
		/// </summary>
		public static int Range (int min, int max) {
			return generator.Next (min, max);
		}
	}
}
