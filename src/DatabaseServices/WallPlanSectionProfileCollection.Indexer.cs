/*
 * Gives WallPlanSectionProfileCollection a read-only indexer. A read checks the index against
 * Count, then queries the native wall plan section reached through m_pSection for the profile and
 * the component index at that position, and pairs them in a new WallPlanSectionProfile. Every
 * write throws.
 */
using System;
using Autodesk.Aec.Geometry;
using static NativeMethods;
#region Namespace Autodesk.Aec.Arch.DatabaseServices
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class WallPlanSectionProfileCollection
    {
        public partial WallPlanSectionProfile this[int index]
        {
            get
            {
                // The check runs before any native call: with Count 3, indexes 0 to 2 pass, while
                // -1 or 3 throw here.
                if (index < 0 || index >= this.Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                unsafe
                {
                    AecWallPlanSection* impObj = this.m_pSection.GetImpObj();
                    // With autoDelete false, the Profile wrapper does not free the native profile
                    // it points at.
                    Profile profile = Profile.Create(new IntPtr(WallPlanSectionGetProfileAt(impObj, index)), false);
                    WallPlanSectionProfile result = new WallPlanSectionProfile(profile, WallPlanSectionGetComponentIndexAt(impObj, index));
                    // Keeps this collection from being collected until the native calls that use
                    // impObj have finished.
                    GC.KeepAlive(this);
                    return result;
                }
            }
            set
            {
                _ = value;
                throw new InvalidOperationException();
            }
        }
    }
}
#endregion
