/*
 * Exposes native wall-style and wall display objects to .NET. Each class wraps an unmanaged
 * pointer (UnmanagedObject), casts it to its native type in GetImpObj, and forwards property reads
 * and writes to Module1 calls, passing many returned status codes to Interop.Check.
 * WallStyleComponentCollection holds only a WallStyle and reads its components from the native
 * style on each call. It wraps returned components with non-owning RXObject.Create wrappers, and
 * it gives added or inserted components to the style by turning off their auto-delete. The
 * display-property classes hand out sub-component wrappers the same way, and WallPlanSection
 * builds its profile collection on first use and then reuses it.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk
{
	namespace Aec
	{
		namespace Arch
		{
			namespace DatabaseServices
			{
				/// <summary>
				/// Wraps one native wall-style component. Name is copied into a new managed string
				/// on each read; Priority and ComponentType writes return a status that goes
				/// through Interop.Check.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecWallStyleComp")]
				public unsafe class WallStyleComponent : Autodesk.Aec.DatabaseServices.ImpObject
				{
					/// <summary>
					/// Reinterprets the wrapper's unmanaged pointer as the native component type.
					/// The pointer is only usable while this wrapper stays alive, so callers call
					/// GC.KeepAlive(this) again after their native call.
					/// </summary>
					internal new AecWallStyleComp* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecWallStyleComp*)pAsUnknown;
					}
					/// <summary>
					/// autoDelete is passed to the base wrapper and controls whether disposing this
					/// wrapper also deletes the native object; the collection indexer creates these
					/// wrappers with false.
					/// </summary>
					protected internal WallStyleComponent (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}
					[System.ComponentModel.Category("General")]
					public string Name
					{
						get
						{
							// new string copies the characters, so the returned string does not
							// depend on the native buffer afterwards.
							var retVal = Module1.gxm(GetImpObj()          );
							// Keeps the wrapper reachable until the native call that used its raw
							// pointer has returned, so the GC cannot collect it, and run any
							// finalizer, mid-call.
							GC.KeepAlive(this);
							return new string(retVal);
						}
					}
					[System.ComponentModel.Category("General")]
					public int Priority
					{
						get
						{
							var retVal = Module1.gxk(GetImpObj()          );
							GC.KeepAlive(this);
							return retVal;
						}
						set
						{
							var setWallComponentPrio = Module1.gxj(GetImpObj()         ,value);
							// Only the setter's result is checked; the getter returns whatever the
							// native call yields.
							Interop.Check((int)setWallComponentPrio);
							GC.KeepAlive(this);
						}
					}
					[System.ComponentModel.Category("General")]
					public short ComponentId
					{
						get
						{
							// The native id is narrowed to short here, while
							// SetComponentTypeByComponentId on the collection takes the id as
							// ushort.
							var retVal = (short)Module1.gxg(GetImpObj()           );
							GC.KeepAlive(this);
							return retVal;
						}
					}
					[System.ComponentModel.Category("General")]
					public WallStyleComponentType ComponentType
					{
						// Write-only; the managed enum is cast to the native enum, so the two are
						// matched by underlying number, not by member name.
						set
						{
							var setCompType = Module1.gxf(GetImpObj()        ,(AecWallStyleComp.ComponentType)value);
							Interop.Check((int)setCompType);
							GC.KeepAlive(this);
						}
					}
					public void ResetDimensionCharacteristics()
					{
						// Takes no arguments, and no status is returned or checked.
						Module1.gxc(GetImpObj()                              );
						GC.KeepAlive(this);
					}
				}

				public sealed unsafe partial class WallStyleComponentCollection : System.Collections.IList
				{
					/// <summary>
					/// The owning style. Every member fetches its native pointer fresh, so the
					/// collection keeps no copy of the component list and always shows the style's
					/// current native state.
					/// </summary>
					WallStyle m_pStyle;
					/// <summary>
					/// Only code in this assembly can create the collection; it binds the view to
					/// exactly one style.
					/// </summary>
					internal WallStyleComponentCollection(WallStyle pStyle)
					{
						m_pStyle = pStyle;
					}
					/// <summary>
					/// Routes through the untyped CopyTo so that both overloads share the same
					/// argument checks.
					/// </summary>
					public void CopyTo(WallStyleComponent[] array, int start)
					{
						((System.Collections.ICollection)(this)).CopyTo((Array)(array),start);
					}
					/// <summary>
					/// Requires a non-null one-dimensional array, index &gt;= 0, and room for Count
					/// items starting at index. Example: with array length 5 and Count 3, index 2
					/// fits (3 + 2 = 5), but index 3 needs 6 slots and throws ArgumentException.
					/// With Count 0, index equal to the array length is accepted and nothing is
					/// copied.
					/// </summary>
					void System.Collections.ICollection.CopyTo(System.Array array, int index)
					{
						if (null == array)
						{
							throw new ArgumentNullException("array");
						}
						if (index < 0)
						{
							throw new ArgumentOutOfRangeException("start");
						}
						if ((array.Rank == 1) && (index <= array.Length) && (Count + index <= array.Length))
						{
							int i;
							i = 0;
							if (0 < Count)
							{
								// Each pass re-reads Count from native code and fetches the item
								// through the bounds-checked indexer, which may yield null if the
								// native lookup returns no pointer.
								do
								{
									((System.Collections.IList)(array))[i + index] = (object)(this[i]);
									i++;
								} while(i < Count);
							}
							GC.KeepAlive(this);
						}
						else
						{
							throw new ArgumentException();
						}
					}
					/// <summary>
					/// No lock object is offered, and IsSynchronized below reports false.
					/// </summary>
					object System.Collections.ICollection.SyncRoot
					{
						get
						{
							return null;
						}
					}
					bool System.Collections.ICollection.IsSynchronized
					{
						get
						{
							return false;
						}
					}
					/// <summary>
					/// Both flags are false because Add, Insert, Remove and the indexer setter
					/// change the native list.
					/// </summary>
					bool System.Collections.IList.IsFixedSize
					{
						get
						{
							return false;
						}
					}
					bool System.Collections.IList.IsReadOnly
					{
						get
						{
							return false;
						}
					}
					/// <summary>
					/// Adds the component's native object to the style's native list and reports
					/// its position as Count - 1, read after the add. Example: a style with 3
					/// components returns 3 after the add.
					/// </summary>
					public int Add(WallStyleComponent item)
					{
						var pStyle = m_pStyle.GetImpObj();
						var item_pImpObj = item.GetImpObj();
						var addWallComponent = Module1.gyb(pStyle,item_pImpObj);
						Interop.Check((int)addWallComponent);
						// After the status check, auto-delete is turned off so disposing the
						// caller's wrapper no longer deletes the native component now held by the
						// style.
						Interop.SetAutoDelete(item, false);
						GC.KeepAlive(this);
						return Count - 1;
					}
					/// <summary>
					/// The untyped members cast to WallStyleComponent, so a value of another type
					/// throws InvalidCastException. A null passes the cast and then fails with
					/// NullReferenceException when GetImpObj is called on it.
					/// </summary>
					int System.Collections.IList.Add(object value)
					{
						return Add((WallStyleComponent)(value));
					}
					bool System.Collections.IList.Contains(object value)
					{
						return Contains((WallStyleComponent)(value));
					}
					int System.Collections.IList.IndexOf(object value)
					{
						return IndexOf((WallStyleComponent)(value));
					}
					/// <summary>
					/// The index is not range-checked on the managed side; only the native status
					/// is checked. As in Add, ownership moves to the style after that check.
					/// </summary>
					public void Insert(int index, WallStyleComponent item)
					{
						var pStyle = m_pStyle.GetImpObj();
						var item_pImpObj = item.GetImpObj();
						var insertWallComponentAt = Module1.gyc(pStyle,index,item_pImpObj);
						Interop.Check((int)insertWallComponentAt);
						Interop.SetAutoDelete(item, false);
						GC.KeepAlive(this);
					}
					void System.Collections.IList.Insert(int index, object value)
					{
						Insert(index, (WallStyleComponent)(value));
					}
					/// <summary>
					/// Finds the item by native pointer identity and then removes it by position.
					/// An item not in this style gives ArgumentException with parameter name
					/// "item".
					/// </summary>
					public void Remove(WallStyleComponent item)
					{
						int index;
						index = IndexOf(item);
						if (index == -1)
						{
							throw new ArgumentException(null, "item");
						}
						Module1.gyd(m_pStyle.GetImpObj(),index);
						GC.KeepAlive(this);
					}
					void System.Collections.IList.Remove(object value)
					{
						Remove((WallStyleComponent)(value));
					}
					/// <summary>
					/// Returns a new enumerator bound to this collection on each call.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new global::WallStyleComponentCollectionEnumerator(this);
					}
					/// <summary>
					/// The untyped indexer forwards to the typed one, and its setter casts the
					/// value to WallStyleComponent.
					/// </summary>
					object System.Collections.IList.this[int index]
					{
						get
						{
							return this[index];
						}
						set
						{
							this[index] = (WallStyleComponent)(value);
						}
					}
					/// <summary>
					/// Queried from the native style on every access and never cached, so loops
					/// that test Count ask native code each time.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public int Count
					{
						get
						{
							var retVal = Module1.gyf(m_pStyle.GetImpObj());
							GC.KeepAlive(this);
							return retVal;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public WallStyleComponent this[int index]
					{
						// Checks the index against the live Count. The native pointer is wrapped
						// with autoDelete false, so the wrapper never deletes a component the
						// style still holds. IndexOf matches by native pointer, so any wrapper of
						// the same component is found.
						get
						{
							int iMaxCnt;
							iMaxCnt = Count;
							if ((index >= 0) && (index < iMaxCnt))
							{
								var originalR = Module1.gye(m_pStyle.GetImpObj(),index );
								AecWallStyleComp* r = originalR;
								
								// A null native pointer yields null rather than an exception.
								if (r != null)
								{
									var rPtr = new IntPtr(r);
									var retVal = (Autodesk.Aec.Arch.DatabaseServices.WallStyleComponent)(Autodesk.AutoCAD.Runtime.RXObject.Create(rPtr, false));
									GC.KeepAlive(this);
									return retVal;
								}
								GC.KeepAlive(this);
								return null;
							}
							throw new ArgumentOutOfRangeException("index");
						}
						// Replaces by inserting the new component at index and then deleting index
						// + 1, where the old one has moved. Example: [A,B,C] with [1] = X gives
						// [A,X,B,C] after the insert, and deleting index 2 drops B, leaving
						// [A,X,C]. The bounds check needs index < Count so that an old element
						// exists.
						set
						{
							int iMaxCnt;
							iMaxCnt = Count;
							if ((index >= 0) && (index < iMaxCnt))
							{
								var valuePImpObj = value.GetImpObj();
								var insertWallComponentAt = Module1.gyc(m_pStyle.GetImpObj(),index,valuePImpObj);
								Interop.Check((int)insertWallComponentAt);
								Interop.SetAutoDelete(value, false);
								// Runs only after the insert succeeded and ownership has passed,
								// so the old element is deleted only once the new one is in place.
								Module1.gyd(m_pStyle.GetImpObj(),index + 1);
								GC.KeepAlive(this);
							}
							else
							{
								throw new ArgumentOutOfRangeException("index");
							}
						}
					}
					/// <summary>
					/// Bounds are checked against the live Count; the native removal returns no
					/// status that is checked here.
					/// </summary>
					public void RemoveAt(int index)
					{
						int iMaxCnt;
						iMaxCnt = Count;
						if ((index >= 0) && (index < iMaxCnt))
						{
							Module1.gyd(m_pStyle.GetImpObj(),index);
							GC.KeepAlive(this);
						}
						else
						{
							throw new ArgumentOutOfRangeException("index");
						}
					}
					/// <summary>
					/// Deletes from the last index down to 0 so that the remaining lower indices
					/// stay valid. Count is read once, so 3 components are removed at 2, 1, then 0;
					/// an empty list skips the loop.
					/// </summary>
					public void Clear()
					{
						int i;
						i = Count - 1;
						if (i > -1)
						{
							do
							{
								Module1.gyd(m_pStyle.GetImpObj(),i);
								i--;
							} while(i > -1);
						}
						GC.KeepAlive(this);
					}
					/// <summary>
					/// No managed bounds check is made; both indices go to the native call as
					/// given, and its result is not checked.
					/// </summary>
					public void SwapAt(int indexFirst, int indexSecond)
					{
						Module1.gya(m_pStyle.GetImpObj(),indexFirst,indexSecond);
						GC.KeepAlive(this);
					}
					/// <summary>
					/// Changes the type of the component at a position; the enum is converted by
					/// underlying value, and the status goes through Interop.Check.
					/// </summary>
					public void SetComponentTypeAt(int index, WallStyleComponentType newType)
					{
						var setComponentTypeAt = Module1.gxy(m_pStyle.GetImpObj(),index,(AecWallStyleComp.ComponentType)newType);
						Interop.Check((int)setComponentTypeAt);
						GC.KeepAlive(this);
					}
					/// <summary>
					/// Picks the component by the id it carries rather than by its position in the
					/// list.
					/// </summary>
					public void SetComponentTypeByComponentId(ushort componentId, WallStyleComponentType newType)
					{
						var setComponentTypeByComponentId = Module1.gxx(m_pStyle.GetImpObj(),componentId,(AecWallStyleComp.ComponentType)newType);
						Interop.Check((int)setComponentTypeByComponentId);
						GC.KeepAlive(this);
					}
					/// <summary>
					/// True exactly when IndexOf finds the same native object, not an equal-looking
					/// one.
					/// </summary>
					public bool Contains(WallStyleComponent item)
					{
						return IndexOf(item) != -1;
					}
					/// <summary>
					/// Linear scan that makes one native lookup per position and compares raw
					/// pointers. Count is read once before the loop. A null item throws
					/// NullReferenceException at GetImpObj, and a component of another style
					/// returns -1.
					/// </summary>
					public int IndexOf(WallStyleComponent item)
					{
						var pStyle = m_pStyle.GetImpObj();
						var item_pImpObj = item.GetImpObj();
						int iMaxCnt;
						iMaxCnt = Count;
						for (int i = 0; i < iMaxCnt; i++)
						{
							if (Module1.gye(pStyle,i) == item_pImpObj)
							{
								GC.KeepAlive(this);
								return i;
							}
						}
						GC.KeepAlive(this);
						return -1;
					}
				}

				/// <summary>
				/// Model-view wall display properties with one flag that is read and written
				/// through native calls.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecDbDispPropsWallModel")]
				public unsafe class DisplayPropertiesWallModel : DisplayPropertiesWall
				{
					internal new AecDbDispPropsWallModel* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecDbDispPropsWallModel*)pAsUnknown;
					}
					protected internal DisplayPropertiesWallModel (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DoOpeningEndcaps
					{
						get
						{
							byte retVal;
							// The native flag is turned into 0 or 1 and back, so the result is
							// true exactly when the native getter returns true.
							if (!Module1.gkh(GetImpObj()                                  ))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
						set
						{
							// This setter returns no status, so nothing is passed to
							// Interop.Check.
							Module1.gkg(GetImpObj()                       ,value);
							GC.KeepAlive(this);
						}
					}
				}

				/// <summary>
				/// Plan-view wall display properties: cut-plane settings, on/off flags,
				/// per-component hatch and mitre settings, and sub-component wrappers for the
				/// above-cut, below-cut and shrink-wrap parts.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecDbDispPropsWallPlan")]
				public unsafe class DisplayPropertiesWallPlan : DisplayPropertiesWall
				{
					internal new AecDbDispPropsWallPlan* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecDbDispPropsWallPlan*)pAsUnknown;
					}
					protected internal DisplayPropertiesWallPlan (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}


					/// <summary>
					/// Accepts indices 0 to FixedComponentCount - 1, taken from the inherited
					/// DisplayPropertiesWall; for example, a count of 4 allows 0 to 3, and anything
					/// else throws ArgumentOutOfRangeException. The returned pointer is wrapped
					/// without a null test.
					/// </summary>
					public Autodesk.Aec.DatabaseServices.DisplayComponentHatch ComponentHatchPropertiesAt(int index)
					{
						Autodesk.Aec.DatabaseServices.DisplayComponentHatch retVal;
						if ((index >= 0) && (index <= FixedComponentCount - 1))
						{
							System.IntPtr retValPtr;
							var this_pImpObj = GetImpObj();
							var originalRetVal = Module1.glx(this_pImpObj,index);
							AecDbDispCompPlanHtch* retVal_native = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal_native);
							retVal = (Autodesk.Aec.DatabaseServices.DisplayComponentHatch)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return retVal;
						}
						throw new ArgumentOutOfRangeException("index");
					}
					/// <summary>
					/// Each read builds a new wrapper with autoDelete false, so disposing it leaves
					/// the native display component in place.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity BelowCutPlaneProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.glw(GetImpObj());
							AecDbDispCompPlanEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity AboveCutPlaneProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.glv(GetImpObj());
							AecDbDispCompPlanEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity ShrinkWrapProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.glu(GetImpObj());
							AecDbDispCompPlanEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentHatch ShrinkWrapHatchProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.glt(GetImpObj());
							AecDbDispCompPlanHtch* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentHatch)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					/// <summary>
					/// Static, so no instance pointer or GC.KeepAlive is involved; the native
					/// string object is read through Module1.eag and its characters are copied into
					/// a managed string.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public static string BelowCutPlaneDisplayComponentName
					{
						get
						{
							var retVal = Module1.gls();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public static string AboveCutPlaneDisplayComponentName
					{
						get
						{
							var retVal = Module1.glr();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public static string ShrinkwrapDisplayComponentName
					{
						get
						{
							var retVal = Module1.glq();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public static string ShrinkwrapHatchDisplayComponentName
					{
						get
						{
							var retVal = Module1.glp();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					/// <summary>
					/// The getter returns the native value unchecked; the setter's status goes
					/// through Interop.Check.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public double CutPlaneElevation
					{
						get
						{
							var retVal = Module1.gln(GetImpObj()     );
							GC.KeepAlive(this);
							return retVal;
						}
						set
						{
							var setCutPlaneElevation = Module1.glm(GetImpObj()      ,value);
							Interop.Check((int)setCutPlaneElevation);
							GC.KeepAlive(this);
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DisplayInnerLinesAbove
					{
						// Like the other plan flags below, the setter checks the native status
						// while the getter converts the native flag through the 0/1 byte.
						set
						{
							var setDisplayInnerLinesAbove = Module1.glk(GetImpObj()                                 ,value);
							Interop.Check((int)setDisplayInnerLinesAbove);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gll(GetImpObj()                                  ))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DisplayInnerLinesBelow
					{
						set
						{
							var setDisplayInnerLinesBelow = Module1.gli(GetImpObj()                                 ,value);
							Interop.Check((int)setDisplayInnerLinesBelow);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.glj(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DoNotDisplayEndcaps
					{
						set
						{
							var setDoNotDisplayEndcaps = Module1.glg(GetImpObj()                                 ,value);
							Interop.Check((int)setDoNotDisplayEndcaps);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.glh(GetImpObj()                                  ))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DoNotCutDoorFrames
					{
						set
						{
							var setDoNotCutDoorFrames = Module1.gle(GetImpObj()                                 ,value);
							Interop.Check((int)setDoNotCutDoorFrames);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.glf(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DoNotCutWindowFrames
					{
						set
						{
							var setDoNotCutWindowFrames = Module1.glc(GetImpObj()     ,value);
							Interop.Check((int)setDoNotCutWindowFrames);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gld(GetImpObj()                                  ))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool AlwaysCutBelowOpenings
					{
						set
						{
							var setAlwaysCutBelowOpenings = Module1.gla(GetImpObj()                                 ,value);
							Interop.Check((int)setAlwaysCutBelowOpenings);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.glb(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool AlwaysCutBelowOpeningsAbove
					{
						set
						{
							var setAlwaysCutBelowOpeningsAbove = Module1.gky(GetImpObj()     ,value);
							Interop.Check((int)setAlwaysCutBelowOpeningsAbove);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkz(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool ComponentDrawOrderByPriority
					{
						set
						{
							var setComponentDrawOrderByPriority = Module1.gkw(GetImpObj()                                 , value);
							Interop.Check((int)setComponentDrawOrderByPriority);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkx(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					/// <summary>
					/// Uses the same index range as ComponentHatchPropertiesAt, and throws
					/// ArgumentOutOfRangeException outside it.
					/// </summary>
					public bool MitreComponentJointAt(int index)
					{
						if ((index >= 0) && (index <= FixedComponentCount - 1))
						{
							byte mitred;
							if (!Module1.gkv(GetImpObj(),index))
							{
								mitred = (byte)0;
							}
							else
							{
								mitred = (byte)1;
							}
							GC.KeepAlive(this);
							return (mitred == (byte)0) ? false : true;
						}
						throw new ArgumentOutOfRangeException("index");
					}
					/// <summary>
					/// Checks the range first, so the native setter is called only with an index
					/// from 0 to FixedComponentCount - 1; its status then goes through
					/// Interop.Check.
					/// </summary>
					public void SetMitreComponentJointAt(int index, bool doIt)
					{
						if ((index >= 0) && (index <= FixedComponentCount - 1))
						{
							var setMitreComponentJointAt = Module1.gku(GetImpObj(),index,doIt);
							Interop.Check((int)setMitreComponentJointAt);
							GC.KeepAlive(this);
						}
						else
						{
							throw new ArgumentOutOfRangeException("index");
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DoTrueBodyCut
					{
						set
						{
							var setDoTrueBodyCut = Module1.gks(GetImpObj()     ,value);
							Interop.Check((int)setDoTrueBodyCut);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkt(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool EnableAdditionalCutPlanes
					{
						set
						{
							var setEnableAdditionalCutPlanes = Module1.gkq(GetImpObj()     ,value);
							Interop.Check((int)setEnableAdditionalCutPlanes);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkr(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool DisableAutomaticCutplanes
					{
						set
						{
							var setDisableAutomaticCutplanes = Module1.gko(GetImpObj()                                 ,value);
							Interop.Check((int)setDisableAutomaticCutplanes);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkp(GetImpObj()))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public bool UseConfigCutPlane
					{
						set
						{
							var setUseConfigCutPlane = Module1.gkm(GetImpObj()                                 ,value);
							Interop.Check((int)setUseConfigCutPlane);
							GC.KeepAlive(this);
						}
						get
						{
							byte retVal;
							if (!Module1.gkn(GetImpObj()                                  ))
							{
								retVal = (byte)0;
							}
							else
							{
								retVal = (byte)1;
							}
							GC.KeepAlive(this);
							return (retVal == (byte)0) ? false : true;
						}
					}
					/// <summary>
					/// Calls a parameterless native routine on these display properties; no status
					/// is returned or checked.
					/// </summary>
					public void PostDxfInFix()
					{
						Module1.gkj(GetImpObj()                              );
						GC.KeepAlive(this);
					}
				}

				/// <summary>
				/// Schematic wall display properties, derived directly from DisplayProperties. They
				/// offer baseline, marker and center-line sub-component wrappers and the static
				/// names of those components.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecDbDispPropsWallSchem")]
				public unsafe class DisplayPropertiesWallSchema : Autodesk.Aec.DatabaseServices.DisplayProperties
				{
					internal new AecDbDispPropsWallSchem* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecDbDispPropsWallSchem*)pAsUnknown;
					}
					protected internal DisplayPropertiesWallSchema (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}
					/// <summary>
					/// A new non-owning wrapper on each read, built like the plan-view
					/// sub-component properties.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity BaselineProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.gme(GetImpObj()        );
							AecDbDispCompSchmEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity MarkerProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.gmd(GetImpObj()        );
							AecDbDispCompSchmEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.DatabaseServices.DisplayComponentEntity CenterLineProperties
					{
						get
						{
							System.IntPtr retValPtr;
							var originalRetVal = Module1.gmc(GetImpObj()        );
							AecDbDispCompSchmEnts* retVal = originalRetVal;
							
							retValPtr = new System.IntPtr(retVal);
							var displayComponent = (Autodesk.Aec.DatabaseServices.DisplayComponentEntity)(Autodesk.AutoCAD.Runtime.RXObject.Create(retValPtr, false));
							GC.KeepAlive(this);
							return displayComponent;
						}
					}
					/// <summary>
					/// Static like the plan-view names: the native string object is copied into a
					/// managed string on each read.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public static string BaselineDisplayComponentName
					{
						get
						{
							var retVal = Module1.gmb();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public static string MarkerDisplayComponentName
					{
						get
						{
							var retVal = Module1.gma();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public static string CenterLineDisplayComponentName
					{
						get
						{
							var retVal = Module1.glz();
							AtlString* retVal_native = (AtlString*)retVal;
							
							return new string(Module1.eag(retVal_native));
						}
					}
				}

				/// <summary>
				/// Wraps a native wall plan section. Unlike the component classes it derives
				/// straight from DisposableWrapper, and it adds a cached profile collection.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecWallPlanSection")]
				public unsafe class WallPlanSection : Autodesk.AutoCAD.Runtime.DisposableWrapper
				{
					/// <summary>
					/// Cache for WallPlanSectionProfiles; it stays null until the first read.
					/// </summary>
					internal WallPlanSectionProfileCollection m_pSectionProfiles;
					internal new AecWallPlanSection* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecWallPlanSection*)pAsUnknown;
					}
					/// <summary>
					/// Factory that wraps a pointer with the caller's autoDelete choice, which
					/// decides whether disposing the wrapper deletes the native section.
					/// </summary>
					internal static Autodesk.Aec.Arch.DatabaseServices.WallPlanSection Create(System.IntPtr unmanagedPointer, bool bAutoDelete)
					{
						WallPlanSection newObj;
						newObj = new WallPlanSection(unmanagedPointer,bAutoDelete);
						return newObj;
					}
					protected internal WallPlanSection (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}
					/// <summary>
					/// Write-only; the native status goes through Interop.Check.
					/// </summary>
					[System.ComponentModel.Category("Miscellaneous")]
					public double CutElevation
					{
						set
						{
							var setCutElevation = Module1.gzr(GetImpObj(),value);
							Interop.Check((int)setCutElevation);
							GC.KeepAlive(this);
						}
					}
					[System.ComponentModel.Category("Miscellaneous")]
					public Autodesk.Aec.Arch.DatabaseServices.WallPlanSectionProfileCollection WallPlanSectionProfiles
					{
						// Built on first access, with this section as its owner, and then returned
						// unchanged on later reads.
						get
						{
							if (m_pSectionProfiles == null)
							{
								m_pSectionProfiles = new Autodesk.Aec.Arch.DatabaseServices.WallPlanSectionProfileCollection(this);
							}
							return m_pSectionProfiles;
						}
					}
				}

				/// <summary>
				/// Wraps a native custom-geometry entry of a wall, exposing its component id and
				/// operation type.
				/// </summary>
				[Autodesk.AutoCAD.Runtime.Wrapper("AecWallCustomGeometry")]
				public unsafe class WallCustomGeometry : Autodesk.Aec.DatabaseServices.ImpObject
				{
					internal new AecWallCustomGeometry* GetImpObj()
					{
						var pAsUnknown = unchecked ((void*)this.UnmanagedObject);
						GC.KeepAlive(this);
						return (AecWallCustomGeometry*)pAsUnknown;
					}
					protected internal WallCustomGeometry (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
					{
					}
					[System.ComponentModel.Category("General")]
					public short ComponentId
					{
						get
						{
							// The native id is cast to short; in an unchecked context a native
							// value of 65535 reads back as -1.
							var retVal = (short)Module1.gsx(GetImpObj()           );
							GC.KeepAlive(this);
							return retVal;
						}
						set
						{
							// The short is cast to ushort before the call, so in an unchecked
							// context -1 is sent as 65535, which the getter's cast turns back into
							// -1.
							var setComponentId = Module1.gsw(GetImpObj()     ,(ushort)value);
							Interop.Check((int)setComponentId);
							GC.KeepAlive(this);
						}
					}
					[System.ComponentModel.Category("General")]
					public WallCustomGeometryOperationType OperationType
					{
						get
						{
							// The native operation type is converted to the managed enum by
							// underlying number, and the setter converts back the same way.
							var retVal = (global::Autodesk.Aec.Arch.DatabaseServices.WallCustomGeometryOperationType)Module1.gsv(GetImpObj()           );
							GC.KeepAlive(this);
							return retVal;
						}
						set
						{
							var setCustomGeometryOperationType = Module1.gsu(GetImpObj()     ,(AecWallCustomGeometry.OperationType)value);
							Interop.Check((int)setCustomGeometryOperationType);
							GC.KeepAlive(this);
						}
					}
				}
			}
		}
	}
}
