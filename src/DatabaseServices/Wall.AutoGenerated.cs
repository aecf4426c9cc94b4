/*
 * Wraps native wall, wall-system manager and wall-joint objects as managed classes, and exposes a
 * joint's connections as a read-only collection. Each wrapper turns its UnmanagedObject handle
 * into a typed native pointer through GetImpObj, which calls GC.KeepAlive so the wrapper stays
 * reachable while the pointer is taken. Joint implements IConnectionOperation.
 * ConnectionCollection holds that interface and forwards Count and its indexer to it, so
 * Joint.Connections, GetCount and GetAt form one path from managed enumeration down to the native
 * connection list. Connections, section components and bounding boxes returned by Joint are
 * wrapped with autoDelete set to false.
 */
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbWall")]
  public sealed partial class Wall : Autodesk.Aec.DatabaseServices.Geo
  {
    /// <summary>
    /// Reads the UnmanagedObject handle and reinterprets it as a typed wall pointer. The KeepAlive
    /// comes after the handle is read so the wrapper cannot be collected between the read and the
    /// cast. Callers must finish with the raw pointer while they still hold this wrapper.
    /// </summary>
    internal unsafe global::AecDbWall* GetImpObj() {
      var imp = UnmanagedObject;
      var rc = ((global::System.IntPtr)imp).ToPointer();
      GC.KeepAlive(this);
      return (global::AecDbWall*)rc;
    }
    /// <summary>
    /// Each of these six fields starts null. It is created on the first read of its matching Wall
    /// property (WallStyleOverrides, WallInterferences, WallMerges, WallModifiers,
    /// WallCustomGeometry, WallComponentOverrides), which passes this wall to the collection's
    /// constructor. Every later read returns the same instance.
    /// </summary>
    internal WallStyleOverrideCollection m_pOverrides;
    internal WallInterferenceCollection m_pInterferences;
    internal WallMergeCollection m_pMerges;
    internal WallModifierCollection m_pModifiers;
    internal WallCustomGeometryCollection m_pCustomGeometry;
    internal WallComponentOverrideCollection m_pComponentOverrides;

    // This is used to hide the constructor from the user.
    protected internal Wall(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]  bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecWsm")]
  public sealed partial class Manager : global::Autodesk.AutoCAD.Runtime.DisposableWrapper
  {
    /// <summary>
    /// Follows the same handle-to-pointer pattern as Wall.GetImpObj, typed for the wall-system
    /// manager.
    /// </summary>
    internal unsafe global::AecWsm* GetImpObj() {
      var imp = UnmanagedObject;
      var rc = ((global::System.IntPtr)imp).ToPointer();
      GC.KeepAlive(this);
      return (global::AecWsm*)rc;
    }

    /// <summary>
    /// Forwards to the protected constructor so that code in this assembly can wrap an existing
    /// native manager. The autoDelete flag is handed unchanged to the DisposableWrapper base.
    /// </summary>
    internal static Manager Create(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]  bool autoDelete)
    {
      return new Manager(unmanagedPointer, autoDelete);
    }

    // This is used to hide the constructor from the user.
    protected internal Manager(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]  bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
  public sealed partial class ConnectionCollection : global::System.Collections.ICollection
  {
    // This pointer just keeps track of the owning object.
    // We don't own it and don't need to destroy it.
    private IConnectionOperation m_pOperation;

    /// <summary>
    /// The operation is only stored here, not validated. A null operation is accepted, but Count
    /// and the indexer then throw InvalidOperationException on first use.
    /// </summary>
    public ConnectionCollection(IConnectionOperation pOperation)
    {
      m_pOperation = pOperation;
    }

    ///<summary>Iterates through the collection, starting at start.</summary>
    ///<remarks>CopyTo will throw an exception if start is negative or the
    /// copy from the collection exceeds the end of the array argument. If an
    /// exception is thrown, the state of the array argument is undefined.</remarks>
    public void CopyTo(Connection[] array, int start)
    {
      ((global::System.Collections.ICollection)this).CopyTo(array, start);
    }

    ///<summary>Iterates through the collection, starting at start.</summary>
    ///<remarks>CopyTo will throw an exception if start is negative or the
    /// copy from the collection exceeds the end of the array argument. If an
    /// exception is thrown, the state of the array argument is undefined.</remarks>
    void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
    {
      // The checks run in a fixed order: a null array gives ArgumentNullException, a negative
      // index gives ArgumentOutOfRangeException, and a multi-dimensional or too-short array gives
      // ArgumentException.
      if (null == array)
      {
        throw new global::System.ArgumentNullException(@"array");
      }
      else if (index < 0)
      {
        throw new global::System.ArgumentOutOfRangeException(@"start");
      }
      else if ((array.Rank == 1) && (index <= array.Length) && ((Count + index) <= array.Length))
      {
        // This branch runs only when Count + index fits in the array. For example, with Count 3
        // and an array of length 5, index 2 passes (3 + 2 = 5), but index 3 fails (6 > 5) and
        // falls to the ArgumentException branch. Count and this[i] go back to the operation on
        // every pass, so each element is a newly created Connection wrapper.
        for (int i = 0; i < Count; ++i)
        {
          // Array.SetValue throws InvalidCastException if the array's element type cannot hold a
          // Connection, for example an int[].
          array.SetValue(this[i], i + index);
        }
      }
      else
      {
        throw new global::System.ArgumentException();
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Not implemented and will always return null.
    /// </summary>
    object global::System.Collections.ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Not implemented and will always return false.
    /// </summary>
    bool global::System.Collections.ICollection.IsSynchronized
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Returns an object that iterates through the collection.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator()
    {
      // A new enumerator bound to this collection is returned on every call. Nothing about the
      // enumeration is cached here.
      return new ConnectionCollectionEnumerator(this);
    }

    /// <summary>
    /// Returns the number of connections in the collection.
    /// </summary>
    [global::System.ComponentModel.Category("Miscellaneous")]
    public int Count
    {
      get
      {
        // Copies the field to a local so that the null test and the call both use the same
        // reference.
        IConnectionOperation operation = m_pOperation;
        if (null != operation)
        {
          // Nothing is cached. Each read asks the owning operation again, so the result follows
          // the current native connection count.
          int count = operation.GetCount();
          GC.KeepAlive(this);
          return count;
        }
        throw new global::System.InvalidOperationException();
      }
    }

    /// <summary>
    /// Returns the connection at the given index.
    /// </summary>
    [global::System.ComponentModel.Category("Miscellaneous")]
    public Connection this[int index]
    {
      get
      {
        IConnectionOperation operation = m_pOperation;
        if (null != operation)
        {
          // Range checking is left to the operation. For a Joint owner, an index outside
          // 0..Count-1 throws ArgumentOutOfRangeException, and an in-range slot with no native
          // connection yields null.
          Connection connection = operation.GetAt(index);
          GC.KeepAlive(this);
          return connection;
        }
        throw new global::System.InvalidOperationException();
      }
    }
  }
}
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecWallJoint")]
  public partial class Joint : global::Autodesk.AutoCAD.Runtime.DisposableWrapper, IConnectionOperation
  {
    /// <summary>
    /// Created on the first read of Connections, with this joint as its operation, and then reused.
    /// </summary>
    private ConnectionCollection m_Connections;

    internal unsafe global::AecWallJoint* GetImpObj() {
      var imp = UnmanagedObject;
      var rc = ((global::System.IntPtr)imp).ToPointer();
      GC.KeepAlive(this);
      return (global::AecWallJoint*)rc;
    }
    /// <summary>
    /// Virtual, so a derived joint can change the count that both GetCount and GetConnectionAt's
    /// bounds check rely on.
    /// </summary>
    internal virtual unsafe int ConnectionCount() {
      int value = Module1.gzp(GetImpObj());
      GC.KeepAlive(this);
      return value;
    }

    /// <summary>
    /// The explicit interface member routes ConnectionCollection.Count to the virtual
    /// ConnectionCount.
    /// </summary>
    int IConnectionOperation.GetCount()
    {
      return ConnectionCount();
    }

    /// <summary>
    /// Valid indexes are 0 through ConnectionCount() - 1. With two connections, indexes 0 and 1
    /// reach the native lookup, while 2 or -1 throw ArgumentOutOfRangeException. The count is
    /// fetched from native code on each call. A null native result returns null instead of
    /// throwing. A found connection is wrapped with autoDelete false.
    /// </summary>
    internal virtual unsafe Connection GetConnectionAt(int index) {
      if ((index >= 0) && (index < ConnectionCount()))
      {
        global::AecWallConnection* impObj =
          Module1.gzo(GetImpObj(), index);
        if (impObj != null) {
          var tmpUnmngObj = new global::System.IntPtr(impObj);
          Connection tmpManagedObj = Connection.Create(tmpUnmngObj, false);
          GC.KeepAlive(this);
          return tmpManagedObj;
        }
        GC.KeepAlive(this);
        return null;
      }
      else
      {
        throw new global::System.ArgumentOutOfRangeException(@"index");
      }
    }

    /// <summary>
    /// The explicit interface member lets the collection's indexer reach GetConnectionAt without
    /// making it public.
    /// </summary>
    Connection IConnectionOperation.GetAt(int index)
    {
      return GetConnectionAt(index);
    }

    // This is used to hide the constructor from the user. 
    protected internal Joint(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]  bool autoDelete) : base(unmanagedPointer, autoDelete)
    {            
    }


    /// <summary>Creates a .NET Joint object out of an unmanaged pointer</summary>
    public static Joint Create(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]  bool autoDelete)
    {
      // The public factory for wrapping an existing native joint. autoDelete decides whether the
      // base wrapper treats the native object as its own.
      return new Joint(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// Returns a read-only collection of connections.
    /// </summary>
    [global::System.ComponentModel.Category("Miscellaneous")]
    public ConnectionCollection Connections
    {
      get
      {
        // The lazy creation is not synchronized, so concurrent first reads could each build a
        // collection. The collections hold no state of their own beyond the joint reference.
        if (null == m_Connections)
        {
          m_Connections = new ConnectionCollection(this);
        }
        return m_Connections;
      }
    }

    /// <summary>
    /// Unlike Connections.Count, this takes a height. The native result is returned unchecked.
    /// </summary>
    public unsafe int ValidConnectionCount(double atHeight) {
      int value = Module1.gzm(GetImpObj(), atHeight);
      GC.KeepAlive(this);
      return value;
    }

    /// <summary>
    /// matchComponent and connection are dereferenced through GetImpObj before the native call, so
    /// a null argument throws NullReferenceException. A null native result gives null, unlike
    /// GetNextLeftConnection and GetNextRightConnection. A found component is wrapped with
    /// autoDelete false.
    /// </summary>
    public unsafe SectionComponent GetMatchingComponentFromConnection(
      Connection connection,
      SectionComponent matchComponent,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool matchedStartsHere,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool onRightWallHalf,
      int matchPriority,
      double currentHeight,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool onRightWallHalfByLocation,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool isEdgeComponentRound) {
      global::AecWallJoint* joint = GetImpObj();
      global::AecWallSectionComp* match = matchComponent.GetImpObj();
      global::AecWallConnection* conn = connection.GetImpObj();
      global::AecWallSectionComp* impObj =
        Module1.gzj(joint, conn, match, matchedStartsHere, onRightWallHalf, matchPriority, currentHeight, onRightWallHalfByLocation, isEdgeComponentRound);
      if (impObj != null) {
        var tmpUnmngObj = new global::System.IntPtr(impObj);
        SectionComponent tmpManagedObj = new SectionComponent(tmpUnmngObj, false);
        GC.KeepAlive(this);
        return tmpManagedObj;
      }
      GC.KeepAlive(this);
      return null;
    }

    /// <summary>
    /// When native code finds no neighbour, this throws InvalidOperationException instead of
    /// returning null. A loop walking round the joint must therefore stop on that exception or by
    /// count. fromConnection must not be null. The result is built with the Connection constructor
    /// and autoDelete false.
    /// </summary>
    public unsafe Connection GetNextLeftConnection(Connection fromConnection) {
      global::AecWallJoint* joint = GetImpObj();
      global::AecWallConnection* impObj =
        Module1.gzh(joint, fromConnection.GetImpObj());
      if (impObj != null) {
        var tmpUnmngObj = new global::System.IntPtr(impObj);
        Connection tmpManagedObj = new Connection(tmpUnmngObj, false);
        GC.KeepAlive(this);
        return tmpManagedObj;
      }
      throw new global::System.InvalidOperationException("Next left connection object is invalid!");
    }

    /// <summary>
    /// Mirrors GetNextLeftConnection in the other direction, with the same exception on a null
    /// native result.
    /// </summary>
    public unsafe Connection GetNextRightConnection(Connection fromConnection) {
      global::AecWallJoint* joint = GetImpObj();
      global::AecWallConnection* impObj =
        Module1.gzg(joint, fromConnection.GetImpObj());
      if (impObj != null) {
        var tmpUnmngObj = new global::System.IntPtr(impObj);
        Connection tmpManagedObj = new Connection(tmpUnmngObj, false);
        GC.KeepAlive(this);
        return tmpManagedObj;
      }
      throw new global::System.InvalidOperationException("Next right connection object is invalid!");
    }

    [global::System.ComponentModel.Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.BoundBox2d BoundingBox
    {
      // Each read wraps a new BoundBox2d with autoDelete false. A null native box throws
      // InvalidOperationException.
      get
      {
        global::AecGeBoundBox2d* impObj = Module1.gzf(GetImpObj());
        if (impObj != null) {
          var tmpUnmngObj = new global::System.IntPtr(impObj);
          Autodesk.Aec.Geometry.BoundBox2d tmpManagedObj = Autodesk.Aec.Geometry.BoundBox2d.Create(tmpUnmngObj, false);
          GC.KeepAlive(this);
          return tmpManagedObj;
        }
        throw new global::System.InvalidOperationException("Bounding box object is invalid!");
      }
    }

    [global::System.ComponentModel.Category("Miscellaneous")]
    public unsafe Autodesk.Aec.Geometry.BoundBox3d BoundingBox3d
    {
      // Same as BoundingBox, but for the three-dimensional box.
      get
      {
        global::AecGeBoundBox3d* impObj = Module1.gze(GetImpObj());
        if (impObj != null) {
          var tmpUnmngObj = new global::System.IntPtr(impObj);
          Autodesk.Aec.Geometry.BoundBox3d tmpManagedObj = Autodesk.Aec.Geometry.BoundBox3d.Create(tmpUnmngObj, false);
          GC.KeepAlive(this);
          return tmpManagedObj;
        }
        throw new global::System.InvalidOperationException("Bounding box object is invalid!");
      }
    }
  }
}
