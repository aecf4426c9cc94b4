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
        Slabs();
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

    static void Slabs()
    {
        var slab = (Slab)RXObject.Create(NativeHeap.New("AecDbSlab"), true);
        slab.BaseThickness = 0.2;
        slab.Slope = 0.05;
        var loop = (SlabLoop)RXObject.Create(NativeHeap.New("AecGeSlabLoop"), true);
        for (int i = 0; i < 4; i++)
            loop.AddEdge((SlabEdge)RXObject.Create(NativeHeap.New("AecGeSlabEdge"), true), true);
        loop.ResetEdgeIds();
        slab.Face.AddLoop(loop);
        loop.SetEdgeOffset(2, 0.15);
        Console.WriteLine($"slab: thickness {slab.BaseThickness}, slope {slab.Slope}, {slab.Face.EdgeCount} edges, edge 2 offset {slab.GetEdgeOffsetAt(2)}, edge after 3 is {loop.NextEdgeOf(3).Id}");
    }
}
