/*
 * Copies each stair collection's items into a caller-supplied one-dimensional array, starting at a
 * given slot, as the explicit ICollection.CopyTo for five sealed partial collection classes. Each
 * copy validates the array and the index first, then reads every item through the class's own
 * IList indexer. The five bodies behave the same way: the last two only merge the two index checks
 * into one condition.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using static Autodesk.AutoCAD.Runtime.Interop;
using AecArchDbMgd = global::Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class StairComponentCollection : IList
    {
        /// <summary>
        /// Hidden from the class's public surface, so callers reach it only through an ICollection
        /// reference.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            // Multi-dimensional arrays are rejected because SetValue is called with a single
            // index.
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            // This check runs before Count is looked at, so an empty collection still throws here
            // when index equals array.Length, including index 0 on a zero-length array.
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            // The whole collection must fit after index. For example, Count 3 and index 2 into a
            // length-5 array gives 5, so slots 2 to 4 are filled, while a length-4 array throws.
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            // Item i lands at index + i. SetValue throws if an item cannot be stored in the
            // array's element type, and items copied before that point remain written.
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
        }
    }

    public sealed partial class StairTreadCollection : IList
    {
        /// <summary>
        /// Same validation and copy as in StairComponentCollection.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
        }
    }

    public sealed partial class StairCustomTreadDefinitionCollection : IList
    {
        /// <summary>
        /// Same validation and copy as in StairComponentCollection.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
        }
    }

    public sealed partial class StairBodyModifierCollection : IList
    {
        /// <summary>
        /// Same behaviour as in StairComponentCollection, with the range checks combined.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            // A negative index, or one at or past the end, gives the same
            // ArgumentOutOfRangeException as the separate checks above.
            if (index < 0 || index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
        }
    }

    public sealed partial class StairInterferenceCollection : IList
    {
        /// <summary>
        /// Same behaviour as in StairBodyModifierCollection.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0 || index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
        }
    }
}
