/*
 * Tests the railing wrappers: Railing with its rails, posts, balusters, explicit posts and
 * extensions, RailingStyle with its flags and templates, and the RailingComponent, RailingPost and
 * Baluster parts. The Make helper returns both the wrapper and its native pointer. Tests then fill
 * native lists such as Handrails or Posts through NativeHeap and check what the wrapper hands out,
 * or read native fields after a managed call. Refused native writes must throw an AutoCAD
 * exception and leave counts and values as they were. Several tests check, through AutoDelete,
 * that handing a wrapper to another object gives up its ownership.
 */
using System;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class RailingsTests
{
    /// <summary>
    /// Make returns the native pointer as an out value next to the autoDelete wrapper, for tests
    /// that read or fill native fields directly.
    /// </summary>
    static T Make<T>(string nativeClass, out IntPtr native) where T : RXObject
    {
        native = NativeHeap.New(nativeClass);
        return (T)RXObject.Create(native, true);
    }

    [Fact]
    public void RailingKeepsItsRailsAndHandsOutThePartsTheHostLaidOut()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        IntPtr rail = NativeHeap.New("AecRailing"), post = NativeHeap.New("AecRailingPost"), baluster = NativeHeap.New("AecBaluster");
        // The native part lists hold raw pointers, and HandrailAt, PostAt and BalusterAt are later
        // checked against what was put there.
        NativeHeap.List<IntPtr>((void*)native, "Handrails").Add(rail);
        NativeHeap.List<IntPtr>((void*)native, "Posts").Add(post);
        NativeHeap.List<IntPtr>((void*)native, "Balusters").Add(baluster);
        NativeHeap.Set((void*)native, "MinimumLength", 2.5);

        railing.GuardrailHeight = 1.07;
        railing.HandrailPlacement = (RailingPlacementType)2;
        railing.BottomrailCount = 3;
        // FlipSides takes the components as a RailingComponents value, and the native FlippedSides
        // field must then hold the same raw value 3.
        railing.FlipSides((RailingComponents)3);

        Assert.Equal(1.07, railing.GuardrailHeight);
        Assert.Equal((RailingPlacementType)2, railing.HandrailPlacement);
        Assert.Equal(3, railing.BottomrailCount);
        Assert.Equal(3, NativeHeap.Get<int>((void*)native, "FlippedSides"));
        Assert.Equal(2.5, railing.MinimumLength);
        // UnmanagedObject of each returned wrapper must equal the pointer added to the list, so
        // the accessor wraps the stored native object itself.
        Assert.Equal(rail, railing.HandrailAt(0).UnmanagedObject);
        Assert.Equal(post, railing.PostAt(0).UnmanagedObject);
        Assert.IsType<Baluster>(railing.BalusterAt(0));
        // No Guardrails list was filled, so GuardrailCount is 0 even though other parts exist.
        Assert.Equal(0, railing.GuardrailCount);
    }

    [Fact]
    public void RailingAtIndexOutsideItsPartsThrows()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        NativeHeap.List<IntPtr>((void*)native, "Guardrails").Add(NativeHeap.New("AecRailing"));

        // One guardrail exists, so GuardrailAt(1) is past the end. The lower rail and sub-post
        // lists are empty, so index 0 fails there, and MainPostAt rejects -1.
        Assert.Throws<ArgumentOutOfRangeException>(() => railing.GuardrailAt(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => railing.LowerRailAt(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => railing.MainPostAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => railing.SubPostAt(0));
    }

    [Fact]
    public void ExplicitPostsAreAddedMovedHiddenAndRemoved()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        railing.AddPost(1.0, (RailingPostFlags)0, false);
        railing.AddPost(2.0, (RailingPostFlags)0, true);

        // SetExplicitPost returns whether the index exists: index 1 is the second post, and index
        // 2 is past the end and returns false instead of throwing.
        Assert.True(railing.SetExplicitPost(1, 4.0));
        Assert.False(railing.SetExplicitPost(2, 4.0));
        railing.HideExplicitPost(1, true);
        // Removing index 0 leaves the post moved to 4.0 as the only one, at index 0 of the native
        // ExplicitPosts list.
        railing.RemoveExplicitPost(0);

        IntPtr remaining = NativeHeap.List<IntPtr>((void*)native, "ExplicitPosts")[0];
        // The post is wrapped with autoDelete false, because the railing's native list still holds
        // it.
        var post = (RailingPost)RXObject.Create(remaining, false);
        Assert.Equal(1, railing.ExplicitPostCount);
        Assert.Equal(4.0, post.LengthFromStart);
        Assert.Equal(native, post.Railing.UnmanagedObject);
        // HideExplicitPost(1, true) was called before index 0 was removed, so the hidden flag must
        // have moved with the post to index 0.
        Assert.True(NativeHeap.Get<bool>((void*)remaining, "Hidden"));

        railing.RemoveAllPosts();
        Assert.Equal(0, railing.ExplicitPostCount);
    }

    [Fact]
    public void RefusedRailingWritesThrowAndLeaveItAsItWas()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        railing.AddPost(1.0, (RailingPostFlags)0, false);
        // The refusal comes after one post was added, so the count of 1 must survive the refused
        // removal.
        NativeHeap.Refuse(native, 3);

        Assert.Equal((ErrorStatus)3, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => railing.RemoveExplicitPost(0)).ErrorStatus);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => railing.BottomrailSpacing = 0.2);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => railing.SetExtension((RailingExtensionType)1, (RailingComponents)1, 0.3));
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => railing.SetToStyleValues());
        Assert.Equal(1, railing.ExplicitPostCount);
        // BottomrailSpacing keeps its default 0.0 after its refused write.
        Assert.Equal(0.0, railing.BottomrailSpacing);
    }

    [Fact]
    public void RailingTakesItsStyleValuesAndKeepsExtensionsPerTypeAndComponent()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        var style = Make<RailingStyle>("AecDbRailingStyle", out IntPtr nativeStyle);
        // The railing's native Style field points at the native style, which is where
        // SetToStyleValues takes its values from.
        NativeHeap.Set((void*)native, "Style", nativeStyle);
        // The value stored under this key is what CalculateExtension must return for component 2
        // with true; the false case was never stored and reads 0.0.
        NativeHeap.Set((void*)native, "CalculateExtension 2 start", 0.45);
        style.HandrailHeight = 0.9;
        style.SetExtension((RailingExtensionType)1, (RailingComponents)2, 0.3);
        style.SetExtensionAddTread((RailingExtensionType)1, (RailingComponents)2, true);

        // The style's handrail height, its extension for type 1 and component 2, and its add-tread
        // flag must reach the railing. The pair of type 2 and component 1 was never set and reads
        // 0.0.
        railing.SetToStyleValues();

        Assert.Equal(0.9, railing.HandrailHeight);
        Assert.Equal(0.3, railing.GetExtension((RailingExtensionType)1, (RailingComponents)2));
        Assert.Equal(0.0, railing.GetExtension((RailingExtensionType)2, (RailingComponents)1));
        Assert.True(railing.GetExtensionAddTread((RailingExtensionType)1, (RailingComponents)2));
        Assert.Equal(0.45, railing.CalculateExtension((RailingComponents)2, true));
        Assert.Equal(0.0, railing.CalculateExtension((RailingComponents)2, false));
    }

    [Fact]
    public void RailingSetToItsStyleKeepsTheLaidOutPostsAndTemplatesOfItsOwn()
    {
        var railing = Make<Railing>("AecDbRailing", out IntPtr native);
        var style = Make<RailingStyle>("AecDbRailingStyle", out IntPtr nativeStyle);
        NativeHeap.Set((void*)native, "Style", nativeStyle);
        NativeHeap.List<IntPtr>((void*)native, "Posts").Add(NativeHeap.New("AecRailingPost"));
        style.Posts = true;
        style.Balusters = true;
        style.PostTemplate.Rotation = 0.5;

        // The railing already has one laid-out post, and after SetToStyleValues PostCount stays 1
        // and BalusterCount 0. So turning posts and balusters on in the style does not lay out
        // parts here.
        railing.SetToStyleValues();
        // Rotating the railing's post template leaves the style's at 0.5, so the railing holds its
        // own template, not the style's.
        railing.PostTemplate.Rotation = 1.0;

        Assert.Equal(1, railing.PostCount);
        Assert.Equal(0, railing.BalusterCount);
        Assert.True(style.Posts);
        Assert.Equal(0.5, style.PostTemplate.Rotation);
    }

    [Fact]
    public void RailingStyleTemplateSetToNullLeavesTheStyleWithoutIt()
    {
        var style = Make<RailingStyle>("AecDbRailingStyle", out IntPtr native);

        // Assigning null clears the native GuardrailTemplate pointer to zero.
        style.GuardrailTemplate = null;

        Assert.Equal(IntPtr.Zero, NativeHeap.Get<IntPtr>((void*)native, "GuardrailTemplate"));
    }

    [Fact]
    public void RailingStyleHoldsItsRailsPostsTemplatesAndCopiesAnother()
    {
        var style = Make<RailingStyle>("AecDbRailingStyle", out IntPtr native);
        var other = Make<RailingStyle>("AecDbRailingStyle", out _);
        var post = Make<RailingPost>("AecRailingPost", out IntPtr nativePost);
        other.Guardrail = true;
        other.BottomrailPlacement = (RailingPlacementType)1;
        other.PostDimensionsFixed = true;
        other.BalustersPerTread = 2;

        // Set copies the other style's flags and values; Handrail stays false because the other
        // style never set it.
        style.Set(other);
        // Assigning the post as a template hands its native object to the style, so the post
        // wrapper's AutoDelete turns false and it no longer deletes that object.
        style.DynamicPostTemplate = post;

        Assert.True(style.Guardrail);
        Assert.False(style.Handrail);
        Assert.Equal((RailingPlacementType)1, style.BottomrailPlacement);
        Assert.True(style.PostDimensionsFixed);
        Assert.Equal(2, style.BalustersPerTread);
        Assert.Equal(nativePost, style.DynamicPostTemplate.UnmanagedObject);
        Assert.False(post.AutoDelete);
        // Templates that were never assigned still come back as wrappers of their part type,
        // RailingComponent for rails and Baluster for balusters.
        Assert.IsType<RailingComponent>(style.GuardrailTemplate);
        Assert.IsType<Baluster>(style.BalusterTemplate);

        // After the style is refused, both a value write and a template assignment throw.
        NativeHeap.Refuse(native, 4);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => style.GuardrailHeight = 1.0);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => style.PostTemplate = post);
    }

    [Fact]
    public void RailComponentChangesShapeGivesItsPathAndSegmentsAndComparesByValue()
    {
        var rail = Make<RailingComponent>("AecRailing", out IntPtr native);
        var same = Make<RailingComponent>("AecRailing", out _);
        IntPtr body = NativeHeap.New("AModeler.Body");
        NativeHeap.List<Point3d>((void*)native, "Path").Add(new Point3d(0, 0, 1));
        NativeHeap.List<Point3d>((void*)native, "Path").Add(new Point3d(3, 0, 1));
        // The path points and body segments are filled natively; GetPath must return the points in
        // order, and BodySegment must wrap the stored body.
        NativeHeap.List<IntPtr>((void*)native, "Segments").Add(body);

        // Both rails get the same shape, width and justification, so EqualsTo finds them equal;
        // setting Height on one alone then makes them unequal.
        rail.ChangeTo((RailingComponentShapeType)1);
        rail.Width = 0.05;
        rail.Justification = (RailingComponentJustificationType)2;
        same.ChangeTo((RailingComponentShapeType)1);
        same.Width = 0.05;
        same.Justification = (RailingComponentJustificationType)2;

        Assert.Equal((RailingComponentShapeType)1, rail.ShapeType);
        Assert.Equal(new[] { new Point3d(0, 0, 1), new Point3d(3, 0, 1) }, rail.GetPath());
        Assert.Equal(1, rail.SegmentsCount);
        Assert.Equal(body, rail.BodySegment(0).UnmanagedObject);
        // BodySegment(1), past the single segment, returns null rather than throwing, unlike the
        // Railing part accessors.
        Assert.Null(rail.BodySegment(1));
        Assert.True(rail.EqualsTo(same));
        same.Height = 0.1;
        Assert.False(rail.EqualsTo(same));
    }

    [Fact]
    public void PostsAndBalustersChangeShapeBelongToTheirRailingAndCompareByValue()
    {
        var baluster = Make<Baluster>("AecBaluster", out IntPtr native);
        var post = Make<RailingPost>("AecRailingPost", out _);
        var railing = Make<Railing>("AecDbRailing", out IntPtr nativeRailing);

        // ChangeTo is given a new Database for the baluster and null for the post; both calls set
        // the shape, and the baluster's Body still reads null afterwards.
        baluster.ChangeTo((RailingVerticalComponentShapeType)2, new Database());
        baluster.Width = 0.02;
        baluster.TopExtension = 0.1;
        post.ChangeTo((RailingVerticalComponentShapeType)2, null);
        post.Width = 0.02;
        post.TopExtension = 0.1;
        post.Type = (RailingComponents)4;
        // Assigning post.Railing hands the railing's native object to the post, so the railing
        // wrapper's AutoDelete turns false.
        post.Railing = railing;

        Assert.Equal((RailingVerticalComponentShapeType)2, baluster.ShapeType);
        Assert.Null(baluster.Body);
        Assert.Equal(nativeRailing, post.Railing.UnmanagedObject);
        Assert.False(railing.AutoDelete);
        Assert.Equal((RailingComponents)4, post.Type);
        // A baluster and a post with type 4 differ, and after the post's type is set to 0 they are
        // equal. So EqualsTo does not compare the class, and Type is among the values it compares.
        Assert.False(baluster.EqualsTo(post));
        post.Type = (RailingComponents)0;
        Assert.True(baluster.EqualsTo(post));

        // Refusing the baluster's native object makes the Radius write throw.
        NativeHeap.Refuse(native, 2);
        Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => baluster.Radius = 0.01);
    }
}
