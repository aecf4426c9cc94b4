// Plays the host: makes native objects in the stand-in, hands them to the library as the host
// does (RXObject.Create), and puts each part's main class to work on its own input.
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    static void Main()
    {
        Anchors();
        Spaces();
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

    static unsafe void Spaces()
    {
        IntPtr native = NativeHeap.New("AecDbSpace");
        NativeHeap.Set((void*)native, "Area", 24.0);
        NativeHeap.List<IntPtr>((void*)native, "Surfaces").Add(NativeHeap.New("AecSpaceSurface"));
        var space = (Space)RXObject.Create(native, true);
        space.CalculationPlane1Height = 0.9;
        space.Surfaces[0].HeightOverride = 2.4;
        space.Surfaces[0].HeightIsOverridden = true;
        Console.WriteLine($"space: area {space.Area}, calculation plane 1 at {space.CalculationPlane1Height}, {space.Surfaces.Count} surface(s), first surface height {space.Surfaces[0].Height}");
    }
}
