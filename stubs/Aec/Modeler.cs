// Stand-in for the product's solid modeler API (Autodesk.Aec.Modeler): a body is a plain native
// object in NativeHeap; nothing of the modeler is computed. Called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    [Wrapper("AModeler.Body")]
    public class Body : RXObject
    {
        public Body() : base(NativeHeap.New("AModeler.Body"), true)
        {
        }

        protected internal Body(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static Body Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Body(unmanagedPointer, autoDelete);
        }
    }

    public unsafe class BodyCollection : DisposableWrapper, IEnumerable<Body>
    {
        public BodyCollection() : base(NativeHeap.New("NativeBodyCollection"), true)
        {
        }

        List<IntPtr> Bodies => NativeHeap.List<IntPtr>(UnmanagedObject.ToPointer(), "Bodies");

        public int Count => Bodies.Count;

        public Body this[int index] => Body.Create(Bodies[index], false);

        public IEnumerator<Body> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
