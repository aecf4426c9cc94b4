// Plays the host: makes native objects in the stand-in, hands them to the library as the host
// does (RXObject.Create), and puts each part's main class to work on its own input.
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    static void Main()
    {
        Anchors();
        Roofs();
    }

    static void Anchors()
    {
        var anchor = (AnchorRailingToStair)RXObject.Create(NativeHeap.New("AecDbAnchorRailingToStair"), true);
        anchor.Offset = 0.25;
        anchor.StartOffset = 0.1;
        anchor.ComponentIndex = 2;
        anchor.IsAutomaticPlaced = true;
        Console.WriteLine($"railing anchored to stair: offset {anchor.Offset}, start offset {anchor.StartOffset}, component {anchor.ComponentIndex}, automatic {anchor.IsAutomaticPlaced}");
    }

    static unsafe void Roofs()
    {
        IntPtr native = NativeHeap.New("AecDbRoof");
        IntPtr profileNative = NativeHeap.New("AecGeRoofProfile");
        NativeHeap.List<IntPtr>((void*)profileNative, "Segments").AddRange(new[] { NativeHeap.New("AecGeRoofSegment"), NativeHeap.New("AecGeRoofSegment") });
        var roof = (Roof)RXObject.Create(native, true);
        var profile = (RoofProfile)RXObject.Create(profileNative, true);
        profile.SetEaves(3.0);
        profile.SegmentAt(0).SetDoublePeaked(3.0, 0.5, 4.5, 0.9);
        profile.SegmentAt(1).SetGable(3.0);
        roof.RoofProfile = profile;
        roof.SetThickness(0.25, (ThicknessDirection)0, 1e-6);
        RoofSegment first = profile.Segments[0];
        Console.WriteLine($"roof: thickness {roof.Thickness}, {profile.SegmentCount} segments, eaves {profile.MinEavesHeight}, gable {profile.IsGable}, first segment heights {string.Join("/", first.HeightFacets)} with {first.BendCount} bend");
    }
}
