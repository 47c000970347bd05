// Stand-in for the one extension method the program uses from the Microsoft.Ajax.Utilities library:
// ForEach over any sequence (src/zalsaZo/zalsaZo.Connect.cs, over the reversed CAN_CFG entries of a
// Dictionary, which has no ForEach of its own).
using System;
using System.Collections.Generic;

namespace Microsoft.Ajax.Utilities
{
    public static class CollectionExtensions
    {
        /// <summary>Runs the action on each item of the sequence, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }
    }
}
