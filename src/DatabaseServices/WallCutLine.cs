using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.DatabaseServices
{
	/// <summary>
	/// Wrapper over the native AecWallCutLine; every query goes through AecWallCutLineWrapper using
	/// the pointer from GetImpObj.
	/// </summary>
	[Wrapper("AecWallCutLine")]
	public class WallCutLine : Autodesk.Aec.DatabaseServices.ImpObject
	{
		internal unsafe AecWallCutLine* GetImpObj()
		{
			// KeepAlive here only covers reading the pointer, so each caller repeats it after its
			// own native call.
			void* ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecWallCutLine *) ret ;
		}
		
		/// <summary>
		/// Created lazily by Anchors and reused afterwards, so every read of Anchors returns the
		/// same collection bound to this cut line.
		/// </summary>
		internal WallCutLineAnchorCollection m_pAnchors;
		
		protected internal WallCutLine(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
		{
		}

		/// <summary>
		/// CutLineType property (read-only).
		/// </summary>
		/// <seealso cref="AecWallCutLineWrapper"/>
		[Category("General")]
		public unsafe WallCutLineType CutLineType
		{
			get {
				AecWallCutLine.CutLineType ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_getCutLineType(GetImpObj());
                GC.KeepAlive(this);
                // The native value is cast straight across, so WallCutLineType must keep the same
                // underlying numbering as AecWallCutLine.CutLineType.
                return (WallCutLineType)ret;
            }
        }

        /// <summary>
        /// SegmentCount property (read-only).
        /// </summary>
        [Category("General")]
        public unsafe int SegmentCount
        {
            get 
            {
                int ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_getNumSegments(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Anchors property.
        /// </summary>
        [Category("Geometry")]
        public WallCutLineAnchorCollection Anchors
        {
            get 
            {
                if (m_pAnchors == null)
                    m_pAnchors = new WallCutLineAnchorCollection(this);

                return m_pAnchors;
            }
        }

        /// <summary>
        /// Returns the width of the AecWallCutLine at a specific segment.
        /// </summary>
        /// <param name="index"> Index of the segment </param>
        /// <returns> The width </returns>
        /// <remarks> Only valid for the standard Cut-Line </remarks>
        public unsafe double SegmentWidthAt(int index)
        {
            // Segments lie between consecutive anchors, so valid indices run from 0 to anchor
            // count minus 2; 4 anchors give indices 0 to 2. With fewer than two anchors every
            // index throws.
            if ((index < 0) || !(index < (AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_getNumAnchors(GetImpObj()) - 1))) { throw new ArgumentOutOfRangeException("index"); }
            double ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_segmentWidthAt(GetImpObj(), index);
            GC.KeepAlive(this);			
            return ret;
        }

        /// <summary>
        /// Returns the height of the AecWallCutLine at a specific segment.
        /// </summary>
        /// <param name="index"> Index of the segment </param>
        /// <returns> The height </returns>
        /// <remarks> Only valid for the standard Cut-Line </remarks>
        public unsafe double SegmentHeightAt(int index)
        {
            // Uses the same segment range check as SegmentWidthAt.
            if ((index < 0) || !(index < (AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_getNumAnchors(GetImpObj()) - 1))) { throw new ArgumentOutOfRangeException("index"); }
            double ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_segmentHeightAt(GetImpObj(), index);
            GC.KeepAlive(this) ;
            return ret ;
        }

        /// <summary>
        /// Checks if a position is valid to define an anchor point
        /// </summary>
        /// <param name="index"> index to check </param>
        /// <returns> TRUE if the index is valid; FALSE otherweise </returns>
        public unsafe Boolean ValidAnchorPositionAt(int index)
        {
            // The index goes to native code without a managed range check; the native answer is
            // the range test.
            Boolean ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_validAnchorPositionAt(GetImpObj(), index);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Test for intersection
        /// </summary>
        /// <param name="wallLine"> Other Cut-Line </param>
        /// <returns> TRUE if the Cut-Lines intersect; FALSE otherwise </returns>
        public unsafe Boolean IntersectWith(WallCutLine wallLine)
        {
            AecWallCutLine* pWallLine1 = GetImpObj();
            // wallLine is dereferenced here, so a null argument throws before any native call is
            // made.
            AecWallCutLine* pWallLine2 = wallLine.GetImpObj();
            Boolean ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_intersectWith (pWallLine1, pWallLine2);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// IsSelfIntersecting property.
        /// Checks whether the geometry of the AecWallCutLine intersects itself
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean IsSelfIntersecting
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_isSelfIntersecting(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// Reverses the anchor positions of the anchors
        /// </summary>
        public unsafe void ReverseAnchors()
        {
            // Changes the native anchor order in place and returns nothing.
            AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_reverseAnchors(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// IsStandardCutLine property (read-only).
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean IsStandardCutLine
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_isStandardCutLine(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// Automatically expands the geometry to fit a wall
        /// with a specific base height and length
        /// </summary>
        /// <param name="baseHeight">Base height of the wall</param>
        /// <param name="length">Length of the wall</param>
        /// <remarks> Only valid for the standard Cut-Line </remarks>
        public unsafe void SetWallParameters(double baseHeight, double length)
        {
            // Changes the native geometry in place; the remarks limit it to the standard cut line,
            // which IsStandardCutLine reports.
            AcArchDotNetWrapper.AecWallCutLineWrapper.AecWallCutLine_setWallParameters(GetImpObj(), baseHeight, length);
            GC.KeepAlive(this);
        }
	}
}
