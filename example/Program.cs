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
        Railings();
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

    static unsafe void Railings()
    {
        var style = (RailingStyle)RXObject.Create(NativeHeap.New("AecDbRailingStyle"), true);
        style.GuardrailHeight = 1.07;
        style.HandrailHeight = 0.9;
        style.BalusterSpacing = 0.1;
        IntPtr native = NativeHeap.New("AecDbRailing");
        NativeHeap.Set((void*)native, "Style", style.UnmanagedObject);
        var railing = (Railing)RXObject.Create(native, true);
        railing.SetToStyleValues();
        railing.AddPost(0.0, 0, false);
        railing.AddPost(2.4, 0, false);
        Console.WriteLine($"railing: guardrail {railing.GuardrailHeight}, handrail {railing.HandrailHeight}, baluster spacing {railing.BalusterSpacing}, explicit posts {railing.ExplicitPostCount}");
    }
}
