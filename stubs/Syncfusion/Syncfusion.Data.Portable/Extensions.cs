// Stand-in for Syncfusion's ForEach extension (Syncfusion.Data.Portable): runs the action on each item.
using System;
using System.Collections.Generic;

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }
    }
}
