// Plays the engine's part: a scene of three waypoints and a walker, 90 frames of 0.5 s.
using UnityEngine;

new GameObject { tag = "MainCamera" };
var walker = new RandomPauseLoop
{
    wayPointList = new[] { new Transform(), new Transform { position = new(4, 0, 0) }, new Transform { position = new(4, 0, 4) } }
};
foreach (float t in Engine.Play(walker, 90, 0.5f))
{
    var p = walker.transform.position;
    Console.WriteLine($"{t,4:0.0} s  ({p.x:0.00}, {p.y:0.00}, {p.z:0.00})");
}
