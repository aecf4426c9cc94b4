// Stand-in for the CAD platform's managed geometry API (Autodesk.AutoCAD.Geometry): the types
// that src calls. Called members only; a collection's points live in its native array.
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public override string ToString() => "(" + X + "," + Y + "," + Z + ")";
    }

    public unsafe class Point3dCollection : DisposableWrapper, IEnumerable<Point3d>
    {
        public Point3dCollection() : base(NativeHeap.New("AcGePoint3dArray"), true)
        {
        }

        List<Point3d> Points => NativeHeap.List<Point3d>(UnmanagedObject.ToPointer(), "Points");

        public int Count => Points.Count;

        public Point3d this[int index] => Points[index];

        public void Add(Point3d point) => Points.Add(point);

        public IEnumerator<Point3d> GetEnumerator() => Points.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A plane: a plain native object in NativeHeap.</summary>
    public class Plane : DisposableWrapper
    {
        /// <summary>
        /// Passes no values, while the platform's parameterless Plane is the world XY plane.
        /// </summary>
        public Plane() : base(NativeHeap.New("AcGePlane"), true)
        {
        }
    }
}
