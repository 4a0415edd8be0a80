// Stands in for Unity's Random class: one seedable generator for the whole engine.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random rng = new System.Random();

		public static void InitState(int seed) { rng = new System.Random(seed); }

		// Upper bound excluded; min == max (or max < min) gives min, as Unity.
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }

		// Both bounds included.
		public static float Range(float min, float max) { return min + value * (max - min); }

		// 0 to 1, both included.
		public static float value { get { return rng.Next(0, (1 << 24) + 1) / (float)(1 << 24); } }
	}
}
