using UnityEngine;
using Xunit;

// One class: the stand-in's Time is static.
public class RandomPauseLoopTests
{
    // A frame a character: the waypoint (0, 1, 2) reached, p standing still, - on the way; 200
    // frames of 0.5 s at speed 1 from 2 before the first waypoint, none stepping over 0.5.
    static string Walk()
    {
        Vector3[] points = { new(0, 0, 0), new(4, 0, 0), new(4, 0, 4) };
        new GameObject { tag = "MainCamera" };
        var walker = new RandomPauseLoop { wayPointList = points.Select(p => new Transform { position = p }).ToArray() };
        var last = walker.transform.position = new(0, 0, -2);
        var trace = "";
        foreach (float _ in Engine.Play(walker, 200, 0.5f))
        {
            var now = walker.transform.position;
            Assert.True(Vector3.Distance(last, now) <= 0.5001f);
            int w = Array.FindIndex(points, p => p == now);
            trace += now == last ? "p" : w >= 0 ? $"{w}" : "-";
            last = now;
        }
        return trace;
    }

    [Fact]
    public void WalksTheWaypointsInOrderAndLoops() => Assert.StartsWith("0120", string.Concat(Walk().Where(char.IsDigit)));

    [Fact]
    public void PausesOnceOnEachLegAfterTheFirst() => Assert.Matches("^-*0(-*p{1,21}-*[120])+-*(p{1,21}-*)?$", Walk());
}
