// Stand-in for the product's native object model: the native roof face and roof line, and their
// wrapper functions in AcArchDotNetWrapper, over NativeHeap under the managed member's name. A
// face's corners are its list "Vertices"; its plane, slope, heights, ridges and convexity are read
// off them. The stand-in has no coordinate systems: WCS, UCS and a face's ECS are one.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;

internal struct AecGeRoofFace { }
internal struct AecGeRoofLine { }

internal static unsafe partial class AcArchDotNetWrapper
{
    internal static class AecGeRoofFaceWrapper
    {
        const double Tolerance = 1e-9;

        static List<Point3d> Vertices(AecGeRoofFace* face) => NativeHeap.List<Point3d>(face, "Vertices");

        static List<Point3d> Points(NativePoint3dCollection* points) => NativeHeap.List<Point3d>(points, "Points");

        static double Dot(Point3d a, Point3d b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        static Point3d Minus(Point3d a, Point3d b) => new Point3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        static Point3d Cross(Point3d a, Point3d b) => new Point3d(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        /// <summary>The unit normal of the face's polygon (Newell's method); zero when it has no area.</summary>
        static Point3d Normal(List<Point3d> v)
        {
            Point3d n = new Point3d(0, 0, 0);
            for (int i = 0; i < v.Count; i++)
            {
                Point3d a = v[i], b = v[(i + 1) % v.Count];
                n = new Point3d(n.X + (a.Y - b.Y) * (a.Z + b.Z), n.Y + (a.Z - b.Z) * (a.X + b.X), n.Z + (a.X - b.X) * (a.Y + b.Y));
            }
            double length = Math.Sqrt(Dot(n, n));
            return length <= Tolerance ? n : new Point3d(n.X / length, n.Y / length, n.Z / length);
        }

        static bool IsPlanar(List<Point3d> v, Point3d n) => Dot(n, n) > 0 && v.All(x => Math.Abs(Dot(n, Minus(x, v[0]))) <= Tolerance);

        /// <summary>Whether the point lies on the face's plane and inside its polygon (crossings in the plane's main projection).</summary>
        static bool Contains(List<Point3d> v, Point3d n, Point3d point)
        {
            if (!IsPlanar(v, n) || Math.Abs(Dot(n, Minus(point, v[0]))) > Tolerance)
                return false;
            int axis = Math.Abs(n.X) >= Math.Max(Math.Abs(n.Y), Math.Abs(n.Z)) ? 0 : Math.Abs(n.Y) >= Math.Abs(n.Z) ? 1 : 2;
            Func<Point3d, double> u = x => axis == 0 ? x.Y : x.X, w = x => axis == 2 ? x.Y : x.Z;
            bool inside = false;
            for (int i = 0, j = v.Count - 1; i < v.Count; j = i++)
                if ((w(v[i]) > w(point)) != (w(v[j]) > w(point)) && u(point) < (u(v[j]) - u(v[i])) * (w(point) - w(v[i])) / (w(v[j]) - w(v[i])) + u(v[i]))
                    inside = !inside;
            return inside;
        }

        internal static AecuRoof.FaceType AecGeRoofFace_getFaceType(AecGeRoofFace* face) => NativeHeap.Get<AecuRoof.FaceType>(face, "FaceType");
        internal static bool AecGeRoofFace_isExterior(AecGeRoofFace* face) => NativeHeap.Get<bool>(face, "IsExterior");
        internal static bool AecGeRoofFace_isInterior(AecGeRoofFace* face) => NativeHeap.Get<bool>(face, "IsInterior");
        internal static void AecGeRoofFace_getVertices(AecGeRoofFace* face, NativePoint3dCollection* points) => Points(points).AddRange(Vertices(face));
        internal static bool AecGeRoofFace_getConvex(AecGeRoofFace* face)
        {
            List<Point3d> v = Vertices(face);
            Point3d n = Normal(v);
            return IsPlanar(v, n) && Enumerable.Range(0, v.Count).All(i =>
                Dot(n, Cross(Minus(v[(i + 1) % v.Count], v[i]), Minus(v[(i + 2) % v.Count], v[(i + 1) % v.Count]))) >= -Tolerance);
        }
        /// <summary>
        /// In this stub the body is empty and the face's vertices stay as they are, because the
        /// stub treats WCS, UCS and the face's ECS as one system. The product's function moves the
        /// face from WCS into the UCS.
        /// </summary>
        internal static void AecGeRoofFace_translateFromWcsToUcs(AecGeRoofFace* face)
        {
        }
        // a ridge is an edge of the face along its top
        internal static bool AecGeRoofFace_getFaceRidge(AecGeRoofFace* face, NativePoint3dCollection* startPoints, NativePoint3dCollection* middlePoints, NativePoint3dCollection* endPoints)
        {
            List<Point3d> v = Vertices(face);
            double top = v.Select(x => x.Z).DefaultIfEmpty().Max();
            for (int i = 0; i < v.Count && v.Count > 1; i++)
            {
                Point3d a = v[i], b = v[(i + 1) % v.Count];
                if (Math.Abs(a.Z - top) > Tolerance || Math.Abs(b.Z - top) > Tolerance)
                    continue;
                Points(startPoints).Add(a);
                Points(middlePoints).Add(new Point3d((a.X + b.X) / 2, (a.Y + b.Y) / 2, top));
                Points(endPoints).Add(b);
            }
            return Points(startPoints).Count > 0;
        }
        internal static bool AecGeRoofFace_pointOnFace(AecGeRoofFace* face, NativePoint3dCollection* points)
        {
            List<Point3d> v = Vertices(face);
            Point3d n = Normal(v);
            return Points(points).All(point => Contains(v, n, point));
        }
        internal static bool AecGeRoofFace_getPlane(AecGeRoofFace* face, AcGePlane* plane)
        {
            List<Point3d> v = Vertices(face);
            Point3d n = Normal(v);
            if (!IsPlanar(v, n))
                return false;
            NativeHeap.Set(plane, "Origin", v[0]);
            NativeHeap.Set(plane, "Normal", n);
            return true;
        }
        internal static double AecGeRoofFace_getSlope(AecGeRoofFace* face)
        {
            Point3d n = Normal(Vertices(face));
            return Math.Atan2(Math.Sqrt(n.X * n.X + n.Y * n.Y), Math.Abs(n.Z));
        }
        internal static double AecGeRoofFace_getMinHeightRoofFace(AecGeRoofFace* face) => Vertices(face).Select(x => x.Z).DefaultIfEmpty().Min();
        internal static void AecGeRoofFace_getRoofTopPoints(AecGeRoofFace* face, NativePoint3dCollection* topPoints, double maxHeight, double eps) =>
            Points(topPoints).AddRange(Vertices(face).Where(x => Math.Abs(x.Z - maxHeight) <= eps));
        /// <summary>
        /// This stub copies the vertices, segment ids and flags into a new NativeHeap face without
        /// transforming them, because the ECS and WCS are one here. The product's function
        /// transforms the copy by the face's ECS.
        /// </summary>
        internal static AecGeRoofFace* AecGeRoofFace_copyTransformByEcs(AecGeRoofFace* face)
        {
            AecGeRoofFace* copy = (AecGeRoofFace*)NativeHeap.New("AecGeRoofFace");
            Vertices(copy).AddRange(Vertices(face));
            NativeHeap.List<int>(copy, "SegmentIds").AddRange(NativeHeap.List<int>(face, "SegmentIds"));
            NativeHeap.Set(copy, "FaceType", AecGeRoofFace_getFaceType(face));
            NativeHeap.Set(copy, "IsExterior", AecGeRoofFace_isExterior(face));
            NativeHeap.Set(copy, "IsInterior", AecGeRoofFace_isInterior(face));
            NativeHeap.Set(copy, "Id", AecGeRoofFace_getId(face));
            NativeHeap.Set(copy, "CountPoints", AecGeRoofFace_getCountPoints(face));
            NativeHeap.Set(copy, "LevelSegment", AecGeRoofFace_getLevelSegment(face));
            return copy;
        }
        internal static int AecGeRoofFace_getId(AecGeRoofFace* face) => NativeHeap.Get<int>(face, "Id");
        internal static int AecGeRoofFace_setId(AecGeRoofFace* face, int value) => NativeHeap.Set(face, "Id", value);
        internal static bool AecGeRoofFace_containsSegmentIds(AecGeRoofFace* face, int segmentId) => NativeHeap.List<int>(face, "SegmentIds").Contains(segmentId);
        internal static int AecGeRoofFace_appendSegmentId(AecGeRoofFace* face, int segmentId)
        {
            List<int> ids = NativeHeap.List<int>(face, "SegmentIds");
            int status = NativeHeap.Set(face, "SegmentIds", ids);
            if (status == 0)
                ids.Add(segmentId);
            return status;
        }
        internal static int AecGeRoofFace_getFirstSegmentId(AecGeRoofFace* face) => NativeHeap.List<int>(face, "SegmentIds").FirstOrDefault();
        internal static int AecGeRoofFace_getCountPoints(AecGeRoofFace* face) => NativeHeap.Get<int>(face, "CountPoints");
        internal static int AecGeRoofFace_setCountPoints(AecGeRoofFace* face, int value) => NativeHeap.Set(face, "CountPoints", value);
        internal static int AecGeRoofFace_getLevelSegment(AecGeRoofFace* face) => NativeHeap.Get<int>(face, "LevelSegment");
    }

    internal static class AecGeRoofLineWrapper
    {
        internal static bool AecGeRoofLine_isPlan(AecGeRoofLine* line) => NativeHeap.Get<bool>(line, "IsPlan");
        internal static AecuRoof.FaceType AecGeRoofLine_getFaceType(AecGeRoofLine* line) => NativeHeap.Get<AecuRoof.FaceType>(line, "FaceType");
    }
}
