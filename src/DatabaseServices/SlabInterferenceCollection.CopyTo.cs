/*
 * Copies every item into a one-dimensional array from a given slot, checking arguments first and
 * reading each item through the IList indexer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using ACG = Autodesk.AutoCAD.Geometry;
using ACDB = Autodesk.AutoCAD.DatabaseServices;
using AFM = Autodesk.Aec.Modeler;
using ACGT = Autodesk.Aec.Geometry;
using ACRX = Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed partial class SlabInterferenceCollection : IList
	{
		#region private methods (ICollections)
		void ICollection.CopyTo(Array array, int index)
		{
			if(null==array)
				throw new ArgumentNullException("array");
			if(1 != array.Rank)
				throw new ArgumentException(null, "array");
			// The index must name an existing slot, so an empty array always fails, even with zero
			// items.
			if(0 > index || index >= array.Length)
				throw new ArgumentOutOfRangeException("index");
			// Example: Count 4 at index 1 needs Length of at least 5.
			if(Count+index>array.Length)
				throw new ArgumentException();
			for(int i=0; i<Count; i++)
			{
				// SetValue throws if an item's type does not fit the array's element type.
				array.SetValue(((IList)this)[i],index+i);
			}
		}
		#endregion
	}
}
