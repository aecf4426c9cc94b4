/*
 * Wraps a native tree node so managed code can walk and rearrange it: read the child count, fetch
 * a child by position, find a child's position, and get or set the parent. Each member gets the
 * native pointer through GetImpObj and passes it to a Module1 routine. Any node pointer that comes
 * back is wrapped with RXObject.Create and autoDelete false, so the new wrapper never deletes that
 * native node. GC.KeepAlive keeps this wrapper reachable until the native call has finished.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper("AecAbstractTreeNodeSpace")]
  public class AbstractTreeNodeSpace : ImpObject
  {
    /// <summary>
    /// Reads the native pointer held by the base wrapper, and keeps this reachable while the
    /// pointer is taken out.
    /// </summary>
    internal unsafe AecAbstractTreeNodeSpace* GetImpObj()
    {
      IntPtr pointer = this.UnmanagedObject;
      void* pval = pointer.ToPointer();
      GC.KeepAlive(this);
      return (AecAbstractTreeNodeSpace*) pval;
    }

    protected internal AbstractTreeNodeSpace(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("Miscellaneous")]
    public unsafe int NumChildren
    {
      get
      {
        int count = Module1.hso(this.GetImpObj());
        GC.KeepAlive(this);
        return count;
      }
    }

    public unsafe AbstractTreeNodeSpace ChildAt(int position)
    {
      // Valid positions run from 0 to NumChildren - 1: with 3 children, 0 to 2 return a node and 3
      // or -1 throw ArgumentOutOfRangeException.
      if (position >= 0 && position < Module1.hso(this.GetImpObj()))
      {
        AecAbstractTreeNodeSpace* pNode = Module1.hsn(this.GetImpObj(), position);
        if (pNode == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        IntPtr pointer = new IntPtr(pNode);
        AbstractTreeNodeSpace abstractTreeNodeSpace = (AbstractTreeNodeSpace) RXObject.Create(pointer, false);
        GC.KeepAlive(this);
        return abstractTreeNodeSpace;
      }
      throw new ArgumentOutOfRangeException(nameof (position));
    }

    public unsafe int IndexFor(AbstractTreeNodeSpace node)
    {
      AecAbstractTreeNodeSpace* impObj = this.GetImpObj();
      // node is dereferenced directly, so a null argument throws NullReferenceException before the
      // native lookup runs.
      AecAbstractTreeNodeSpace* pNode = node.GetImpObj();
      int index = Module1.hsl(impObj, pNode);
      GC.KeepAlive(this);
      return index;
    }

    [Category("Miscellaneous")]
    public unsafe AbstractTreeNodeSpace ParentNode
    {
      get
      {
        AecAbstractTreeNodeSpace* pNode = Module1.hsk(this.GetImpObj());
        // When the native call gives no parent pointer, the property returns null instead of a
        // wrapper.
        if (pNode == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        IntPtr pointer = new IntPtr(pNode);
        AbstractTreeNodeSpace abstractTreeNodeSpace = (AbstractTreeNodeSpace) RXObject.Create(pointer, false);
        GC.KeepAlive(this);
        return abstractTreeNodeSpace;
      }
      set
      {
        AecAbstractTreeNodeSpace* impObj = this.GetImpObj();
        // value must be a live wrapper, because its native pointer is passed straight to the
        // native setter.
        AecAbstractTreeNodeSpace* pNewParent = value.GetImpObj();
        Module1.hsj(impObj, pNewParent);
        GC.KeepAlive(this);
      }
    }
  }
}
