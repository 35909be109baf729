/*
 * Exercises the track-laying tools: the LayTrackSection menu methods and the buttons of the
 * MyWindow that the constructor opens. A click sets GUI.click to a button's text, calls OnGUI
 * once, and clears it again. Select makes and selects the piece that new pieces are laid after.
 * Piece, accessory and waypoint buttons place copies only when Templates has first made an object
 * named code + "_Master". Copies then returns whatever a button added beyond the templates and the
 * selection.
 */
using System;
using System.Linq;
using UnityEditor;
using UnityEngine;
using Xunit;

public class EditorToolTests : SceneTest, IDisposable
{
    readonly MyWindow window;

    public EditorToolTests()
    {
        MyWindow.ShowWindow();
        // GetWindow returns the window that ShowWindow opened, because one window is kept per
        // type.
        window = (MyWindow)EditorWindow.GetWindow(typeof(MyWindow));
    }

    // Later tests start numbering waypoints at WP1 again.
    public void Dispose() => Click("Reset WP");

    static GameObject Select(string code, Vector3 position, float yAngle = 0)
    {
        var piece = Make(code, position);
        piece.transform.eulerAngles = new Vector3(0, yAngle, 0);
        return Selection.activeGameObject = piece;
    }

    static void Templates(params string[] codes)
    {
        foreach (var code in codes) Make(code + "_Master", new Vector3());
    }

    void Click(string button)
    {
        GUI.click = button;
        window.OnGUI();
        GUI.click = null;
    }

    /// <summary>
    /// Templates end in _Master and the selected piece is excluded, so what is left is what the
    /// last button created.
    /// </summary>
    static GameObject[] Copies() =>
        Scene().Where(g => !g.name.EndsWith("_Master") && g != Selection.activeGameObject).ToArray();

    [Fact]
    public void AddC8205LaysAStraightLine()
    {
        var first = Select("C8205", new Vector3(1, 2, 0));
        LayTrackSection.AddC8205();
        LayTrackSection.AddC8205();

        var pieces = Named("C8205");
        Assert.Equal(3, pieces.Length);
        // With the first piece at (1, 2, 0), the added pieces land at z 3.5 and 7 with x and y at
        // 0, one length of 3.5 apart. The last piece added becomes the selection.
        Near(new Vector3(0, 0, 3.5f), pieces[1].transform.position);
        Near(new Vector3(0, 0, 7), pieces[2].transform.position);
        Assert.Same(pieces[2], Selection.activeGameObject);
        Assert.Same(first, pieces[0]);
    }

    [Fact]
    public void SelectMySpecificObjectStacksThreeCopies()
    {
        Make("c8205", new Vector3(5, 0, 5));
        LayTrackSection.SelectMySpecificObject();

        var copies = Named("c8205(Clone)");
        // The clones stack at y 1, 2 and 3 with x 0, although the original sits at (5, 0, 5).
        Assert.Equal(new[] { 1f, 2f, 3f }, copies.Select(c => c.transform.position.y));
        Assert.All(copies, c => Assert.Equal(0, c.transform.position.x));
    }

    [Fact]
    public void ShowWindowOpensOneWindowNumberingFromOne()
    {
        MyWindow.ShowWindow();
        Assert.Same(window, EditorWindow.GetWindow(typeof(MyWindow)));
        // Calling ShowWindow a second time keeps the same window, and its numbering still starts
        // at 1.
        Assert.Equal(1, window.WPNumber);
    }

    [Fact]
    public void PieceButtonsLayAChainedTrack()
    {
        Templates("C8205", "C8206R");
        Select("C8205", new Vector3());
        Click("C8206R");
        var curve = Selection.activeGameObject;
        Assert.Equal("C8206R", curve.name);
        // A C8206R after a straight at the origin sits one length ahead, at z 3.5, and 2.75 to the
        // right.
        Near(new Vector3(2.75f, 0, 3.5f), curve.transform.position);

        // After a C8206R: turned 45 degrees, then 2.75 to the turned left.
        Click("C8205");
        var straight = Selection.activeGameObject;
        Assert.Equal("C8205", straight.name);
        float side = 2.75f * MathF.Sqrt(0.5f);
        // side is 2.75 * 0.7071 ≈ 1.944, so the straight lands near (0.806, 0, 5.444).
        Near(new Vector3(2.75f - side, 0, 3.5f + side), straight.transform.position);
        Assert.Equal(45, straight.transform.eulerAngles.y, 3);
    }

    [Theory]
    [InlineData("C8205", 0)] [InlineData("C8207", 0)] [InlineData("C7036", 0)] [InlineData("C7018", 0)]
    [InlineData("C8200", 0)] [InlineData("C8202R", 1.25f)] [InlineData("C8202L", -1.25f)]
    [InlineData("C8206R", 2.75f)] [InlineData("C8206L", -2.75f)] [InlineData("C8204R", 4.25f)]
    [InlineData("C8204L", -4.25f)] [InlineData("C8235R", 5.75f)] [InlineData("C8235L", -5.75f)]
    public void EachPieceButtonPlacesItsCodeAfterAStraight(string code, float side)
    {
        Templates(code);
        Select("C8205", new Vector3());
        Click(code);
        Assert.Equal(code, Selection.activeGameObject.name);
        // Right-hand codes go to +x and left-hand codes to -x by 1.25, 2.75, 4.25 or 5.75, and the
        // straight codes stay at x 0.
        Near(new Vector3(side, 0, 3.5f), Selection.activeGameObject.transform.position);
    }

    [Fact]
    public void C8223RLinesAStraightOnePerLength()
    {
        Templates("C8223R");
        var piece = Select("C7036", new Vector3(1, 0, 0), 90);
        Click("C8223R");
        Assert.Same(piece, Selection.activeGameObject);
        var copies = Copies();
        Assert.All(copies, c => Assert.Equal("C8223", c.name));
        // The piece at (1, 0, 0) is turned 90 degrees, which points it along +x. The three C8223
        // copies are spaced 1.75 apart along that direction, and the selection does not move.
        Assert.Equal(new[] { 1f, 2.75f, 4.5f }, copies.Select(c => MathF.Round(c.transform.position.x, 3)));
    }

    [Theory]
    [InlineData("C8240", "C8202L", "C8240L")] [InlineData("C8228", "C8206R", "C8228R")]
    [InlineData("C8224", "C8204L", "C8224L")] [InlineData("C8238", "C8235R", "C8238R")]
    [InlineData("C8223L", "C8207", "C8223L")] [InlineData("C8223R", "C8200", "C8223RH")]
    [InlineData("C8223L", "C8200", "C8223LH")]
    public void AccessoryGoesOnAMatchingPiece(string button, string code, string template)
    {
        Templates(template);
        var piece = Select(code, new Vector3(2, 0, 2), 45);
        Click(button);
        var copy = Assert.Single(Copies());
        // The copy is named after the button's first five characters, so C8223R gives C8223. It
        // sits on the piece, and the selection stays on that piece.
        Assert.Equal(button.Substring(0, 5), copy.name);
        Near(piece.transform.position, copy.transform.position);
        Assert.Same(piece, Selection.activeGameObject);
    }

    [Theory]
    [InlineData("C8240", "C8205")] [InlineData("C8228", "C8202R")] [InlineData("C8224", "C8206L")]
    [InlineData("C8238", "C8204R")] [InlineData("C8223R", "C8206R")] [InlineData("C8223L", "C8235L")]
    public void AccessoryOnAMismatchedPiecePlacesNothing(string button, string code)
    {
        Select(code, new Vector3());
        Click(button);
        // On a piece the accessory does not match, no copy is made.
        Assert.Empty(Copies());
    }

    [Fact]
    public void WaypointsAreNumberedAcrossPiecesUntilReset()
    {
        Templates("WP", "C8206R");
        Select("C8205", new Vector3());
        Click("WP");
        // On a straight at the origin, WP1 lies 0.375 to the right of the piece.
        Near(new Vector3(0.375f, 0, 0), Named("WP1")[0].transform.position);

        Click("C8206R");
        Click("WP");
        var curve = Selection.activeGameObject.transform.position;
        Near(curve + Vector3.left * 2.375f, Named("WP2")[0].transform.position);
        // The curve gets two waypoints 2.375 to its left. WP3 is WP2's offset turned 22.5 degrees,
        // half of the curve's 45.
        Near(curve + Quaternion.Euler(0, 22.5f, 0) * Vector3.left * 2.375f, Named("WP3")[0].transform.position);

        Click("Reset WP");
        Assert.Equal(1, window.WPNumber);
    }

    [Theory]
    [InlineData("C7018", 1)] [InlineData("C8202R", 2)] [InlineData("C8202L", 2)]
    [InlineData("C8206L", 2)] [InlineData("C8204R", 2)] [InlineData("C8235L", 2)]
    public void EachPieceKindGetsItsWaypoints(string code, int count)
    {
        Templates("WP");
        Select(code, new Vector3());
        Click("WP");
        // The waypoints are named WP1 up to WPcount in order, and WPNumber advances by count.
        Assert.Equal(Enumerable.Range(1, count).Select(n => "WP" + n), Copies().Select(c => c.name));
        Assert.Equal(count + 1, window.WPNumber);
    }
}
