/*
 * Presents a roof profile's segments as a list by calling Module1 functions on the profile's
 * native object. Count and the indexer query the profile on every call, and CopyTo and the
 * enumerator are built on them. Segments can only be removed, through RemoveAt or Clear. Native
 * calls are followed by GC.KeepAlive(this), so the collection and its profile stay reachable until
 * each call returns. Adding, inserting, searching, removing by value and setting through the
 * indexer throw InvalidOperationException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.Geometry;

public sealed class RoofSegmentCollection : IList, ICollection, IEnumerable
{
    /// <summary>
    /// Set only by the constructor; the collection holds no segments itself.
    /// </summary>
    private RoofProfile m_pProfile;

    [Category("Miscellaneous")]
    public unsafe int Count
    {
        get
        {
            // The result of Module1.ero is held in a local so that KeepAlive can run before it is
            // returned.
            int result = Module1.ero(m_pProfile.GetImpObj());
            GC.KeepAlive(this);
            return result;
        }
    }

    [Category("Miscellaneous")]
    public unsafe RoofSegment this[int index]
    {
        get
        {
            // The same Module1.ero call that Count uses bounds the index, so it must lie in 0 to
            // Count - 1; anything else reaches the throw below.
            if (index >= 0 && index < Module1.ero(m_pProfile.GetImpObj()))
            {
                AecGeRoofSegment* segment = Module1.erj(m_pProfile.GetImpObj(), index);
                if (segment != null)
                {
                    // False leaves the profile as owner, so disposing the returned wrapper does
                    // not free the segment.
                    RoofSegment result = (RoofSegment)RXObject.Create((nint)(void*)segment, false);
                    GC.KeepAlive(this);
                    return result;
                }
                // A null native pointer yields null rather than a wrapper.
                GC.KeepAlive(this);
                return null;
            }
            throw new ArgumentOutOfRangeException("index");
        }
        set
        {
            throw new InvalidOperationException();
        }
    }

    internal RoofSegmentCollection(RoofProfile pProfile)
    {
        m_pProfile = pProfile;
    }

    object ICollection.SyncRoot => null;

    public void CopyTo(RoofSegment[] array, int index)
    {
        ((ICollection)this).CopyTo(array, index);
    }

    void ICollection.CopyTo(Array array, int index)
    {
        if (null == array)
        {
            throw new ArgumentNullException("array");
        }
        if (array.Rank != 1)
        {
            throw new ArgumentException(null, "array");
        }
        // A start at or past the end falls through to ArgumentOutOfRangeException, so an empty
        // array is refused even for an empty collection.
        if (index >= 0 && index < array.Length)
        {
            // For example, 2 segments at index 3 of a 4-slot array would need slots 3 and 4, so
            // this throws ArgumentException.
            if (Count + index > array.Length)
            {
                throw new ArgumentException();
            }
            // Count is asked of the profile again on each pass, and each this[i] wraps the segment
            // anew.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], i + index);
            }
            GC.KeepAlive(this);
            return;
        }
        throw new ArgumentOutOfRangeException("index");
    }

    bool ICollection.IsSynchronized
    {
        get
        {
            return false;
        }
    }

    bool IList.IsFixedSize
    {
        get
        {
            return false;
        }
    }

    bool IList.IsReadOnly
    {
        get
        {
            return false;
        }
    }

    object IList.this[int index]
    {
        get
        {
            return this[index];
        }
        set
        {
            // The cast runs first, so a wrong type gives InvalidCastException before the
            // InvalidOperationException; the other object-typed members behave the same way.
            RoofSegment roofSegment = (RoofSegment)value;
            throw new InvalidOperationException();
        }
    }

    public int Add(RoofSegment value)
    {
        throw new InvalidOperationException();
    }

    int IList.Add(object value)
    {
        RoofSegment roofSegment = (RoofSegment)value;
        throw new InvalidOperationException();
    }

    public bool Contains(RoofSegment value)
    {
        throw new InvalidOperationException();
    }

    bool IList.Contains(object value)
    {
        RoofSegment roofSegment = (RoofSegment)value;
        throw new InvalidOperationException();
    }

    public int IndexOf(RoofSegment value)
    {
        throw new InvalidOperationException();
    }

    int IList.IndexOf(object value)
    {
        RoofSegment roofSegment = (RoofSegment)value;
        throw new InvalidOperationException();
    }

    public void Insert(int index, RoofSegment value)
    {
        throw new InvalidOperationException();
    }

    void IList.Insert(int index, object value)
    {
        RoofSegment roofSegment = (RoofSegment)value;
        throw new InvalidOperationException();
    }

    public void Remove(RoofSegment value)
    {
        throw new InvalidOperationException();
    }

    void IList.Remove(object value)
    {
        RoofSegment roofSegment = (RoofSegment)value;
        throw new InvalidOperationException();
    }

    public IEnumerator GetEnumerator()
    {
        return new RoofSegmentCollectionEnumerator(this);
    }

    public unsafe void RemoveAt(int index)
    {
        // Only an index in 0 to Count - 1 reaches Module1.eri; any other throws
        // ArgumentOutOfRangeException.
        if (index >= 0 && index < Module1.ero(m_pProfile.GetImpObj()))
        {
            Module1.eri(m_pProfile.GetImpObj(), index);
            GC.KeepAlive(this);
            return;
        }
        throw new ArgumentOutOfRangeException("index");
    }

    public unsafe void Clear()
    {
        // Starts at Count - 1 and walks down so removals never shift an index still to be visited.
        // With 3 segments it removes 2, 1 and 0; with none the loop does not run.
        for (int i = Module1.ero(m_pProfile.GetImpObj()) - 1; i >= 0; i--)
        {
            Module1.eri(m_pProfile.GetImpObj(), i);
        }
        GC.KeepAlive(this);
    }
}
