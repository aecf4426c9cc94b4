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
        Openings();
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

    static unsafe void Openings()
    {
        IntPtr native = NativeHeap.New("AecDbOpening");
        var opening = (Opening)RXObject.Create(native, true);
        opening.Width = 0.9;
        opening.Height = 2.1;
        NativeHeap.Set((void*)native, "AnchorId", new Autodesk.AutoCAD.DatabaseServices.ObjectId(NativeHeap.New("AecDbAnchorOpeningBaseToWall")));
        SillHeadHeightUtility.SetSillHeight(opening, 0.8);
        var props = (DisplayPropertiesOpeningBase)RXObject.Create(NativeHeap.New("AecDbDispPropsOpeningBase"), true);
        props.MuntinsBlocks.Add((MuntinsBlock)RXObject.Create(NativeHeap.New("AecMuntinsBlock"), true));
        Console.WriteLine($"opening: {opening.Width} x {opening.Height}, shape {opening.ShapeType}, anchored to a wall {opening.IsAnchoredToWall}, muntins blocks {props.MuntinsBlocks.Count}");

        var door = (Door)RXObject.Create(NativeHeap.New("AecDbDoor"), true);
        door.Width = 0.8;
        door.OpenPercent = 90;
        var doorStyle = (DoorStyle)RXObject.Create(NativeHeap.New("AecDbDoorStyle"), true);
        doorStyle.DoorThickness = 0.04;
        Console.WriteLine($"door: width {door.Width}, open {door.OpenPercent}%, style thickness {doorStyle.DoorThickness}");

        var window = (Window)RXObject.Create(NativeHeap.New("AecDbWindow"), true);
        window.Width = 1.2;
        window.CornerWindowFlag = true;
        var windowStyle = (WindowStyle)RXObject.Create(NativeHeap.New("AecDbWindowStyle"), true);
        windowStyle.SashWidth = 0.05;
        Console.WriteLine($"window: width {window.Width}, corner window {window.CornerWindowFlag}, style sash width {windowStyle.SashWidth}");
    }
}
