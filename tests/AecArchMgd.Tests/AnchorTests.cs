/*
 * Checks the managed anchor wrappers over objects made in NativeHeap. Values set through a wrapper
 * must reach the native fields and come back, and RXObject.Create must return the managed class
 * that matches the native class name. A write that NativeHeap has been told to refuse must throw
 * with that status.
 */
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class AnchorTests
{
    [Fact]
    public void RailingAnchoredToStairComesBackAsItsClassAndKeepsItsSettings()
    {
        IntPtr native = NativeHeap.New("AecDbAnchorRailingToStair");
        var anchor = (AnchorRailingToStair)RXObject.Create(native, true);

        anchor.Justification = (StairJustificationType)2;
        anchor.Offset = 1.5;
        anchor.ComponentIndex = 3;
        anchor.IsTopToBottom = true;
        anchor.AutomaticPostCleanup = true;
        anchor.SetStairCreationTimeStamp(42);

        Assert.Equal((StairJustificationType)2, anchor.Justification);
        Assert.Equal(1.5, NativeHeap.Get<double>((void*)native, "Offset"));
        Assert.Equal(3, anchor.ComponentIndex);
        Assert.True(anchor.IsTopToBottom);
        Assert.True(anchor.AutomaticPostCleanup);
        Assert.Equal(42u, NativeHeap.Get<uint>((void*)native, "StairCreationTimeStamp"));
        Assert.IsType<AnchorEntityToStairLanding>(RXObject.Create(NativeHeap.New("AecDbAnchorEntToStairLanding"), true));
    }

    [Fact]
    public void RefusedNativeWriteThrowsWithItsStatus()
    {
        IntPtr native = NativeHeap.New("AecDbAnchorRailingToStair");
        var anchor = (AnchorRailingToStair)RXObject.Create(native, true);
        NativeHeap.Refuse(native, 5);

        var error = Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => anchor.ComponentIndex = 1);

        // The failed write must leave the native field unchanged: ComponentIndex still reads 0,
        // the value of a fresh object.
        Assert.Equal((ErrorStatus)5, error.ErrorStatus);
        Assert.Equal(0, anchor.ComponentIndex);
    }
}
