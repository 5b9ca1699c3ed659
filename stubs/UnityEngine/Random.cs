// Stand-in for the Unity engine's UnityEngine.Random, whose Range is a call into the native
// engine that cannot run outside Unity. It holds only the member this library calls.
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>
        /// Returns a random int from minInclusive up to but not including maxExclusive.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return System.Random.Shared.Next(minInclusive, maxExclusive);
        }
    }
}
