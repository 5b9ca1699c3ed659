/*
 * Shuffles an array or list in place with a Fisher–Yates pass that draws from UnityEngine.Random,
 * so results follow Unity's global random state.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Fidelity.Collections
{
    public static class Shuffle
    {
        public static void ShuffleArray<T>(T[] values)
        {
            int length = values.Length;
            // Stopping before the last slot skips a swap with itself, so empty or single-element
            // inputs are left unchanged.
            for (int i = 0; i < length - 1; ++i)
            {
                // The integer Random.Range excludes its upper bound, so with length 4 and i 1 the
                // pick is 1, 2 or 3.
                int swapIndex = Random.Range(i, length);
                T temp = values[i];
                values[i] = values[swapIndex];
                values[swapIndex] = temp;
            }
        }

        public static void ShuffleList<T>(List<T> values)
        {
            int length = values.Count;
            for (int i = 0; i < length - 1; ++i)
            {
                int swapIndex = Random.Range(i, length);
                T temp = values[i];
                values[i] = values[swapIndex];
                values[swapIndex] = temp;
            }
        }
    }
}
