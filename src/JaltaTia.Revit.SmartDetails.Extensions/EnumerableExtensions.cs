/*
 * Adds an extension that returns the element of a sequence whose projected key is largest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTia.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer)
            where TCompare : IComparable<TCompare>
        {
            // Seedless Aggregate throws InvalidOperationException on an empty sequence.
            return sequence.Aggregate((i1, i2) =>
            {
                // Ties keep the earlier element, so the first of several equal maxima is returned.
                if (comparer(i1).CompareTo(comparer(i2)) >= 0)
                {
                    return i1;
                }

                return i2;
            });
        }
    }
}
