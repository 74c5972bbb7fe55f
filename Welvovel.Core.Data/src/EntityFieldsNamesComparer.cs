/*
 * Orders EntityPropertyDescriptor objects by Name using case-insensitive ordinal comparison, for
 * non-generic sorting APIs.
 */
using System;
using System.Collections;

namespace Welvovel.Core.Data
{
    public class EntityFieldsNamesComparer : IComparer
    {
        private static readonly StringComparer NAMES_COMPARER = StringComparer.OrdinalIgnoreCase;

        public int Compare(object x, object y)
        {
            EntityPropertyDescriptor a = x as EntityPropertyDescriptor;
            EntityPropertyDescriptor b = y as EntityPropertyDescriptor;

            // The as-casts turn null and any other type into null, so all such arguments are
            // rejected with ArgumentException.
            if (a == null)
                throw new ArgumentException("Invalid type", "x");

            if (b == null)
                throw new ArgumentException("Invalid type", "y");

            return NAMES_COMPARER.Compare(a.Name, b.Name);
        }
    }
}
