/*
 * Sorts values by their text with case ignored; when T isn't string, both casts give null and
 * every pair compares equal.
 */
using System;
using System.Collections.Generic;

namespace org.cydeno.config
{
    public class IniCacheSorter<T> : IComparer<T> where T : IComparable<T>
    {
        public int Compare(T x, T y)
        {
            string xStr = x as string;
            string yStr = y as string;
            return String.Compare(xStr, yStr, true); // true means do not care about case...
        }
    }
}
