/*
 * Joins several arrays or lists into one new collection in argument order, summing their sizes
 * first so the result is allocated once.
 */
using System;
using System.Collections.Generic;

namespace Fidelity.Collections
{
    public static class Concatenate
    {
        public static T[] Arrays<T>(params T[][] arrays)
        {
            // Summed as a long so the total cannot wrap past the int range before allocation.
            long length = 0;
            foreach (T[] array in arrays)
                length += array.Length;

            T[] returnValue = new T[length];
            long offset = 0;
            foreach (T[] array in arrays)
            {
                // Each array is copied right after the previous one; for example, lengths 2 and 3
                // fill slots 0–1 and then 2–4.
                Array.Copy(array, 0, returnValue, offset, array.Length);
                offset += array.Length;
            }

            return returnValue;
        }

        public static List<T> Lists<T>(params List<T>[] lists)
        {
            int capacity = 0;
            foreach (List<T> list in lists)
                capacity += list.Count;
            // Presetting the capacity avoids repeated growth during AddRange.
            List<T> result = new List<T>() { Capacity = capacity };

            foreach (List<T> list in lists)
                result.AddRange(list);

            return result;
        }
    }
}
