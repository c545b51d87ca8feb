// Stand-in for UnityEngine's Random (Unity is not available here): one seedable generator for the whole game.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random rng = new System.Random();

        public static void InitState(int seed) { rng = new System.Random(seed); }

        /// <summary>A float in 0..1, both ends included.</summary>
        public static float value => rng.Next(0, (1 << 24) + 1) / (float)(1 << 24);

        /// <summary>A float in min..max, both ends included.</summary>
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * value;

        /// <summary>An int from min up to max, max excluded (or from max, excluded, up to min when max is less).</summary>
        public static int Range(int minInclusive, int maxExclusive) => maxExclusive > minInclusive ? rng.Next(minInclusive, maxExclusive) : maxExclusive == minInclusive ? minInclusive : rng.Next(maxExclusive + 1, minInclusive + 1);
    }
}
