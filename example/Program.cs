/*
 * Joins two lists, shuffles the result in place and prints each stage, then scans three words and
 * keeps the one with the greatest length.
 */
using System;
using System.Collections.Generic;
using Fidelity.Collections;

namespace Fidelity.Collections.Example
{
    public static class Program
    {
        public static void Main()
        {
            List<int> numbers = Concatenate.Lists(new List<int> { 1, 2, 3 }, new List<int> { 4, 5 });
            Console.WriteLine("Concatenated: " + string.Join(", ", numbers));

            Shuffle.ShuffleList(numbers);
            Console.WriteLine("Shuffled: " + string.Join(", ", numbers));

            // Starting at float.MinValue with no word chosen means any length the first word gives
            // is greater.
            string best = null;
            float bestValue = float.MinValue;
            foreach (string word in new[] { "pear", "banana", "fig" })
                BestMatch.UpdateIfGreater(ref best, ref bestValue, word, word.Length);
            Console.WriteLine("Longest: " + best);
        }
    }
}
