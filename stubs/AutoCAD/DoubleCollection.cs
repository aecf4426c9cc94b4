// Stand-in for the CAD platform's managed collection of doubles (Autodesk.AutoCAD.Geometry.DoubleCollection):
// called members only; its values live in its native array.
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public unsafe class DoubleCollection : DisposableWrapper, IEnumerable<double>
    {
        public DoubleCollection() : base(NativeHeap.New("AcGeDoubleArray"), true)
        {
        }

        List<double> Values => NativeHeap.List<double>(UnmanagedObject.ToPointer(), "Values");

        public int Count => Values.Count;

        public double this[int index] => Values[index];

        public void Add(double value) => Values.Add(value);

        public IEnumerator<double> GetEnumerator() => Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
