/*
 * Supplies the ICollection.CopyTo part of SpaceSurfaceComponentCollection. It copies each element,
 * read through the class's indexer, into a one-dimensional array starting at index.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    #region SpaceSurfaceComponentCollection Class

    public sealed partial class SpaceSurfaceComponentCollection : IList
    {
        #region ICollection Interface

        void ICollection.CopyTo (Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException ("array");
            if (array.Rank != 1)
                throw new ArgumentException (null, "array");
            if (index < 0)
                throw new ArgumentOutOfRangeException ("index");
            if (index >= array.Length)
                throw new ArgumentOutOfRangeException ("index");
            // For Count 4 and index 1, the array needs a Length of at least 5. An index equal to
            // Length is rejected even when Count is 0.
            if (Count + index > array.Length)
                throw new ArgumentException ();

            // Count is read again on every pass.
            for (int i=0; i < Count; ++i)
                array.SetValue(this[i], index + i);

        }

        #endregion
    }

    #endregion

}
