/*
 * xUnit checks of the collection helpers: concatenation order and its exception on a null entry,
 * shuffles that keep every item and reach all six orders of three, and best-match updates keeping
 * the greatest, the least, the earlier on ties and never NaN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Fidelity.Collections.Tests
{
    public class CollectionsTests
    {
        [Fact]
        public void ConcatenateJoinsArraysAndListsInOrder()
        {
            Assert.Equal(new[] { 1, 2, 3 }, Concatenate.Arrays(new[] { 1 }, new int[0], new[] { 2, 3 }));
            Assert.Equal(new List<int> { 1, 2, 3 }, Concatenate.Lists(new List<int> { 1 }, new List<int>(), new List<int> { 2, 3 }));
        }

        [Fact]
        public void ConcatenateThrowsOnNullEntry()
        {
            // A null part is expected to surface as NullReferenceException rather than through an
            // argument check.
            Assert.Throws<NullReferenceException>(() => Concatenate.Arrays(new[] { 1 }, null));
            Assert.Throws<NullReferenceException>(() => Concatenate.Lists(new List<int> { 1 }, null));
        }

        [Fact]
        public void ShuffleKeepsEveryItemOfArraysAndLists()
        {
            int[] array = Enumerable.Range(0, 20).ToArray();
            List<int> list = array.ToList();
            Shuffle.ShuffleArray(array);
            Shuffle.ShuffleList(list);

            // Sorting the shuffled copies and comparing with 0 to 19 shows no item was lost or
            // duplicated.
            Assert.Equal(Enumerable.Range(0, 20), array.OrderBy(x => x));
            Assert.Equal(Enumerable.Range(0, 20), list.OrderBy(x => x));
        }

        [Fact]
        public void ShuffleCanGiveEveryOrderOfThreeItems()
        {
            HashSet<string> arrayOrders = new HashSet<string>(), listOrders = new HashSet<string>();
            // Six orders over 600 runs give each about 100 chances per collection, so a fair
            // shuffle misses one only with negligible probability.
            for (int run = 0; run < 600; ++run)
            {
                int[] array = { 1, 2, 3 };
                List<int> list = array.ToList();
                Shuffle.ShuffleArray(array);
                Shuffle.ShuffleList(list);
                arrayOrders.Add(string.Join(",", array));
                listOrders.Add(string.Join(",", list));
            }

            Assert.Equal(6, arrayOrders.Count);
            Assert.Equal(6, listOrders.Count);
        }

        [Fact]
        public void BestMatchKeepsGreatestAndLeast()
        {
            string greatest = null, least = null;
            // Extreme seeds let the first name win: "bb" is taken, then "ccc" beats it for
            // greatest and "a" beats it for least.
            float greatestValue = float.MinValue, leastValue = float.MaxValue;
            foreach (string name in new[] { "bb", "ccc", "a" })
            {
                BestMatch.UpdateIfGreater(ref greatest, ref greatestValue, name, name.Length);
                BestMatch.UpdateIfLess(ref least, ref leastValue, name, name.Length);
            }

            Assert.Equal("ccc", greatest);
            Assert.Equal("a", least);
        }

        [Fact]
        public void BestMatchKeepsEarlierOnTiesAndNeverTakesNaN()
        {
            string greatest = "first", least = "first";
            float greatestValue = 1f, leastValue = 1f;
            // An equal 1f must not replace "first", so the comparisons are strict; NaN compares
            // false both ways.
            foreach (float value in new[] { 1f, float.NaN })
            {
                BestMatch.UpdateIfGreater(ref greatest, ref greatestValue, "later", value);
                BestMatch.UpdateIfLess(ref least, ref leastValue, "later", value);
            }

            Assert.Equal("first", greatest);
            Assert.Equal("first", least);
        }
    }
}
