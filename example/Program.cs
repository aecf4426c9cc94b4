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
        Stairs();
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

    static void Stairs()
    {
        var stair = (Stair)RXObject.Create(NativeHeap.New("AecDbStair"), true);
        var spiral = (StairCreatorSpiral)RXObject.Create(NativeHeap.New("AecStairCreatorSpiral"), true);
        spiral.SetRadius(1.8, (StairJustificationType)0);
        stair.Creator = spiral;
        stair.CalculatorData.StoreyHeight = 3.0;
        stair.CalculatorData.RiserCount = 17;
        stair.CalculatorData.Flags = (StairCalculatorFlags)17;
        stair.Components.Add((StairFlight)RXObject.Create(NativeHeap.New("AecStairFlight"), true));
        stair.Components.Add((StairTurn)RXObject.Create(NativeHeap.New("AecStairTurn"), true));
        Console.WriteLine($"stair: spiral radius {((StairCreatorSpiral)stair.Creator).Radius}, storey height {stair.CalculatorData.StoreyHeight}, " +
            $"{stair.CalculatorData.RiserCount} risers, rules {stair.CalculatorData.CalculationRules}, components {stair.Components[0].GetType().Name} and {stair.Components[1].GetType().Name}");
    }
}
