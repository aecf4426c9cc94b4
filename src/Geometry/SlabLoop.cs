/*
 * Managed view of a native slab loop, which is a ring made of edges. Edges are reached through the
 * Edges collection, by position, or by a short id that the native side stores as unsigned 16-bit.
 * Every id-based method first runs CheckEdgeId, so an unknown id raises ArgumentException before
 * the real call is made. Edges that are added become owned by the loop, and edges that are
 * returned come in non-owning wrappers.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.Arch.Geometry
{
    [Autodesk.AutoCAD.Runtime.Wrapper("AecGeSlabLoop")]
    public partial class SlabLoop : Autodesk.Aec.Geometry.Ring
    {
        /// <summary>
        /// Created on first use by Edges and reused afterwards. It keeps no data of its own and
        /// reads through to this loop.
        /// </summary>
        private SlabEdgeCollection m_pEdges;
        internal unsafe AecGeSlabLoop* GetImpObj() { return (AecGeSlabLoop*)UnmanagedObject.ToPointer(); }

        protected internal SlabLoop(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("General")]
        public SlabEdgeCollection Edges
        {
            // Lazy creation means repeated reads of Edges return the same collection object.
            get {
                if (m_pEdges == null)
                {
                    m_pEdges = new SlabEdgeCollection(this);
                }
                return m_pEdges;
            }
        }

        /// <summary>
        /// The appendAtEnd flag is passed through unchanged. Ownership of the edge moves to the
        /// loop only if Check does not throw.
        /// </summary>
        public unsafe void AddEdge(SlabEdge edge, bool appendAtEnd)
        {
            {AecGeSlabLoop* impObj = GetImpObj();
            AecGeSlabEdge* edgeImpObj = edge.GetImpObj();

            Interop.Check(AecModuleCalls.SlabLoopAddEdge(impObj, edgeImpObj, appendAtEnd));
            Interop.SetAutoDelete(edge, false);GC.KeepAlive(this);}
        }

        public unsafe void RemoveAllSegments()
        {
            {AecGeSlabLoop* impObj = GetImpObj();

            AecModuleCalls.SlabLoopRemoveAllSegments(impObj);GC.KeepAlive(this);}
        }

        /// <summary>
        /// CheckEdgeId already throws on the -1 lookup result, so this method never returns -1.
        /// Unknown ids raise ArgumentException instead.
        /// </summary>
        public unsafe int IndexOfEdge(short edgeId)
        {
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();
            int returnValue;

            returnValue = AecModuleCalls.SlabLoopIndexOfEdge(impObj, (ushort)edgeId);GC.KeepAlive(this);
            return returnValue;}
        }

        public unsafe SlabEdge Edge(short edgeId)
        {
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();
            AecGeSlabEdge* returnValue;

            returnValue = AecModuleCalls.SlabLoopEdge(impObj, (ushort)edgeId);GC.KeepAlive(this);
            // A null native result gives null rather than a wrapper. A non-null result gets a
            // wrapper that does not own the edge.
            return returnValue == null ? null : (SlabEdge)RXObject.Create((IntPtr)returnValue, false);}
        }

        /// <summary>
        /// The id is validated first. The result may be null when the native side returns no
        /// neighbouring edge.
        /// </summary>
        public unsafe SlabEdge NextEdgeOf(short edgeId)
        {
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();
            AecGeSlabEdge* returnValue;

            returnValue = AecModuleCalls.SlabLoopNextEdgeOf(impObj, (ushort)edgeId);GC.KeepAlive(this);
            return returnValue == null ? null : (SlabEdge)RXObject.Create((IntPtr)returnValue, false);}
        }

        public unsafe SlabEdge PreviousEdgeOf(short edgeId)
        {
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();
            AecGeSlabEdge* returnValue;

            returnValue = AecModuleCalls.SlabLoopPreviousEdgeOf(impObj, (ushort)edgeId);GC.KeepAlive(this);
            return returnValue == null ? null : (SlabEdge)RXObject.Create((IntPtr)returnValue, false);}
        }

        [Category("Miscellaneous")]
        public unsafe short Id
        {
            get {
                {AecGeSlabLoop* impObj = GetImpObj();
                ushort returnValue;

                returnValue = AecModuleCalls.SlabLoopGetId(impObj);GC.KeepAlive(this);
                // The native unsigned id is cast bit for bit, so 65535 reads as -1.
                return (short)returnValue;}
            }

            set {
                {AecGeSlabLoop* impObj = GetImpObj();

                // The short is cast to ushort, so -1 is stored as 65535 and reads back as -1.
                AecModuleCalls.SlabLoopSetId(impObj, (ushort)value, true);GC.KeepAlive(this);}
            }
        }

        [Category("Miscellaneous")]
        public unsafe short NewEdgeId
        {
            get {
                {AecGeSlabLoop* impObj = GetImpObj();
                ushort returnValue;

                // This is read from the native loop and is cast to short in the same way as Id.
                returnValue = AecModuleCalls.SlabLoopGetNewEdgeId(impObj);GC.KeepAlive(this);
                return (short)returnValue;}
            }
        }

        public unsafe void InitializeEdgeId(short id)
        {
            {AecGeSlabLoop* impObj = GetImpObj();

            // The id is not run through CheckEdgeId here, unlike in the edge lookups.
            AecModuleCalls.SlabLoopInitializeEdgeId(impObj, (ushort)id);GC.KeepAlive(this);}
        }

        public unsafe void ResetEdgeIds()
        {
            {AecGeSlabLoop* impObj = GetImpObj();

            AecModuleCalls.SlabLoopResetEdgeIds(impObj);GC.KeepAlive(this);}
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Modeler.Body Body
        {
            get {
                // A fresh Body is created for the native side to fill. When the native call
                // reports false, that Body is disposed and null is returned.
                Autodesk.Aec.Modeler.Body body = new Autodesk.Aec.Modeler.Body();
                {AecGeSlabLoop* impObj = GetImpObj();
                AModeler.Body* ptr_body;

                ptr_body = ((object)body == null) ? null : (AModeler.Body*)body.UnmanagedObject.ToPointer();
                if (AecModuleCalls.SlabLoopGetBody(impObj, ptr_body))
                {

                    GC.KeepAlive(this);
                    return body;
                }
                body.Dispose();
                return null;}
            }
        }

        public unsafe void SetEdgeOffset(short edgeId, double offset)
        {
            // Validation happens before the native call. The setter's status then goes through
            // Check, while GetEdgeOffset returns the native value directly.
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();

            Interop.Check(AecModuleCalls.SlabLoopSetEdgeOffset(impObj, (ushort)edgeId, offset));GC.KeepAlive(this);}
        }

        public unsafe double GetEdgeOffset(short edgeId)
        {
            CheckEdgeId(edgeId, "edgeId");
            {AecGeSlabLoop* impObj = GetImpObj();
            double returnValue;

            returnValue = AecModuleCalls.SlabLoopGetEdgeOffset(impObj, (ushort)edgeId);GC.KeepAlive(this);
            return returnValue;}
        }

        /// <summary>
        /// This addresses the edge by position, with no managed range check. Any native failure
        /// surfaces only through Interop.Check.
        /// </summary>
        public unsafe void SetEdgeOffsetAt(int index, double offset)
        {
            {AecGeSlabLoop* impObj = GetImpObj();

            Interop.Check(AecModuleCalls.SlabLoopSetEdgeOffsetAt(impObj, index, offset));GC.KeepAlive(this);}
        }

        public unsafe void SetMarkedNew(bool isNew)
        {
            {AecGeSlabLoop* impObj = GetImpObj();

            AecModuleCalls.SlabLoopSetMarkedNew(impObj, isNew);GC.KeepAlive(this);}
        }

        [Category("Miscellaneous")]
        public unsafe bool IsUpdateNeeded
        {
            get {
                {AecGeSlabLoop* impObj = GetImpObj();
                bool returnValue;

                // Both the getter and the setter go straight to the native flag without caching
                // it.
                returnValue = AecModuleCalls.SlabLoopIsUpdateNeeded(impObj);GC.KeepAlive(this);
                return returnValue;}
            }

            set {
                {AecGeSlabLoop* impObj = GetImpObj();

                AecModuleCalls.SlabLoopSetUpdateNeeded(impObj, value);GC.KeepAlive(this);}
            }
        }

        public unsafe bool IsAbovePlane(Autodesk.AutoCAD.Geometry.Plane plane)
        {
            {AecGeSlabLoop* impObj = GetImpObj();
            AcGePlane* ptr_plane;
            bool returnValue;

            // A null plane is passed as a null native pointer, with no managed check.
            ptr_plane = ((object)plane == null) ? null : (AcGePlane*)plane.UnmanagedObject.ToPointer();
            returnValue = AecModuleCalls.SlabLoopIsAbovePlane(impObj, ptr_plane);GC.KeepAlive(this);
            return returnValue;}
        }

        /// <summary>
        /// Turns the -1 "not found" index into an ArgumentException that carries the caller's
        /// parameter name.
        /// </summary>
        private unsafe void CheckEdgeId(short edgeId, string paramName)
        {
            if (AecModuleCalls.SlabLoopIndexOfEdge(GetImpObj(), (ushort)edgeId) == -1)
                throw new ArgumentException(null, paramName);
        }
    }
}
