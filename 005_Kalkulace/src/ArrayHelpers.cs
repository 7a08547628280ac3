/*
 * Returns the first element of an array, or default(T) when it is empty; a null array throws.
 */
using System;

internal static class ArrayHelpers
{
    internal static T FirstElement<T>(T[] items)
    {
        if (items == null)
        {
            throw new ArgumentNullException();
        }
        if (items.Length == 0)
        {
            return default(T);
        }
        return items[0];
    }
}
