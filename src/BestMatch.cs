/*
 * Keeps a running best item while scanning candidates: each call replaces the caller's item and
 * score only when the candidate scores strictly better, so ties keep the earlier item.
 */
namespace Fidelity.Collections
{
    public static class BestMatch
    {
        public static void UpdateIfGreater<T>(ref T currentBest, ref float bestValue, T candidate, float candidateValue)
        {
            if (candidateValue > bestValue)
            {
                currentBest = candidate;
                bestValue = candidateValue;
            }
        }

        public static void UpdateIfLess<T>(ref T currentBest, ref float bestValue, T candidate, float candidateValue)
        {
            if (candidateValue < bestValue)
            {
                currentBest = candidate;
                bestValue = candidateValue;
            }
        }
    }
}
