// Stand-in for the CAD platform's managed database API (Autodesk.AutoCAD.DatabaseServices):
// the types that src calls. Called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum UnitType
    {
        Unitless,
        Distance,
        Angle,
        Area,
        Percentage,
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class UnitTypeAttribute : Attribute
    {
        public UnitTypeAttribute(UnitType unitType)
        {
            UnitType = unitType;
        }

        public UnitType UnitType { get; }
    }

    /// <summary>The id of a database object; in the stand-in, the address of its native object.</summary>
    public struct ObjectId : IEquatable<ObjectId>
    {
        public ObjectId(IntPtr nativeObject)
        {
            NativeObject = nativeObject;
        }

        public static ObjectId Null => default(ObjectId);

        public IntPtr NativeObject { get; }

        public bool IsNull => NativeObject == IntPtr.Zero;

        public RXClass ObjectClass => RXClass.Named(NativeHeap.Class(NativeObject));

        public bool Equals(ObjectId other) => NativeObject == other.NativeObject;
        public override bool Equals(object obj) => obj is ObjectId id && Equals(id);
        public override int GetHashCode() => NativeObject.GetHashCode();
        public static bool operator ==(ObjectId a, ObjectId b) => a.Equals(b);
        public static bool operator !=(ObjectId a, ObjectId b) => !a.Equals(b);
    }

    /// <summary>A drawing database: a plain native object in NativeHeap.</summary>
    public class Database : DisposableWrapper
    {
        public Database() : base(NativeHeap.New("AcDbDatabase"), true)
        {
        }
    }

    /// <summary>A collection of ids over a native id array in NativeHeap.</summary>
    public unsafe class ObjectIdCollection : DisposableWrapper, IEnumerable<ObjectId>
    {
        public ObjectIdCollection() : base(NativeHeap.New("NativeObjectIdCollection"), true)
        {
        }

        List<ObjectId> Ids => NativeHeap.List<ObjectId>(UnmanagedObject.ToPointer(), "Ids");

        public int Count => Ids.Count;

        public ObjectId this[int index] => Ids[index];

        public void Add(ObjectId id) => Ids.Add(id);

        public IEnumerator<ObjectId> GetEnumerator() => Ids.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
