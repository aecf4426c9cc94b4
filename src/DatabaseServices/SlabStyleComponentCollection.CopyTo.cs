/*
 * Copies the slab style components into a one-dimensional System.Array starting at a given offset,
 * reading each item through the collection's indexer and storing it with Array.SetValue.
 */
using System.Collections;

namespace Autodesk.Aec.Arch.DatabaseServices
{
 	public sealed partial class SlabStyleComponentCollection : IList
	{
		#region Methods
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			// Example: with Count 3 and an array of length 5, index 2 passes and fills slots 2 to
			// 4, while index 3 is rejected. An empty array is always rejected.
			if (array.Rank != 1 || index >= array.Length || Count + index > array.Length)
			{
				throw new System.ArgumentException();
			}

			for (int i = 0; i < Count; ++i)
			{
				array.SetValue(this[i], index + i);
			}
		}
		
		#endregion
    }
}
