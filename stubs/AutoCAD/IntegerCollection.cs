// Stand-in for the CAD platform's managed geometry API (Autodesk.AutoCAD.Geometry): a collection
// of integers over a native array in NativeHeap. Called members only.
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public unsafe class IntegerCollection : DisposableWrapper, IEnumerable<int>
    {
        public IntegerCollection() : base(NativeHeap.New("AcGeIntArray"), true)
        {
        }

        List<int> Integers => NativeHeap.List<int>(UnmanagedObject.ToPointer(), "Integers");

        public int Count => Integers.Count;

        public int this[int index] => Integers[index];

        public void Add(int value) => Integers.Add(value);

        public IEnumerator<int> GetEnumerator() => Integers.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
