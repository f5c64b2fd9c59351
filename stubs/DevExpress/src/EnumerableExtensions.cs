// Stand-in for the DevExpress MVVM helper extensions (not served by any registry): the member that
// the AUTOSAR compare rule-based merger (part 013) calls.
using System;
using System.Collections.Generic;

namespace DevExpress.Mvvm.Native
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs the action on every element, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
