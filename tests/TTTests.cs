/*
 * Each test builds a fresh TT with mapsize 5, starts it, sets the static Input mouse and held
 * keys, runs some Update frames and checks where the camera ends up.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class: Input is static, and xunit runs the tests of a class one after another.
public class TTTests
{
    readonly GameObject camera = new GameObject();
    readonly TT tt;

    public TTTests()
    {
        tt = new TT { Camera = camera, mapsize = 5 };
        tt.SendMessage("Start");
    }

    /// <summary>
    /// Each call overwrites both mouse and keys, and all count frames reuse that input.
    /// </summary>
    Vector3 Frames(int count, float mouseX, float mouseY, params KeyCode[] keys)
    {
        Input.mousePosition = new Vector3(mouseX, mouseY, 0f);
        Input.keysHeld = keys.ToHashSet();
        for (int i = 0; i < count; i++)
            tt.SendMessage("Update");
        return camera.transform.position;
    }

    static void At(float x, float y, Vector3 p)
    {
        // Only x and y are compared, within 0.001.
        Assert.Equal(x, p.x, 0.001f);
        Assert.Equal(y, p.y, 0.001f);
    }

    [Fact]
    public void StartPutsCameraAtMapCentre()
    {
        At(25f, 25f, camera.transform.position);
        Assert.Equal(-10f, camera.transform.position.z);
    }

    [Fact]
    public void ArrowKeysPanOneStepAFrameUntilEachBound()
    {
        At(25.4f, 25.4f, Frames(1, 400, 300, KeyCode.RightArrow, KeyCode.UpArrow));
        var p = Frames(100, 400, 300, KeyCode.RightArrow, KeyCode.UpArrow);
        Assert.InRange(p.x, 35f, 35.4f);
        Assert.InRange(p.y, 38f, 38.4f);
        p = Frames(200, 400, 300, KeyCode.LeftArrow, KeyCode.DownArrow);
        Assert.InRange(p.x, 2.8f, 3.2f);
        Assert.InRange(p.y, -0.4f, 0f);
    }

    [Fact]
    public void MouseNearAnEdgePansAndInTheMiddleDoesNot()
    {
        // Near the top-right corner moves 0.4 forward, near the bottom-left 0.4 back to 25,25, and
        // at the 400,300 centre of the 800 by 600 stub screen not at all.
        At(25.4f, 25.4f, Frames(1, 790, 590));
        At(25f, 25f, Frames(1, 10, 10));
        At(25f, 25f, Frames(5, 400, 300));
    }
}
