// Does the engine's part: sets TT's fields as the Inspector would (mapsize from the first argument),
// calls Start once, then one Update per input line "mouseX mouseY [KeyCode ...]", printing "x y z".
using System;
using System.Linq;
using UnityEngine;

var camera = new GameObject();
var tt = new TT { Camera = camera, mapsize = int.Parse(args[0]) };
tt.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.mousePosition = new Vector3(float.Parse(parts[0]), float.Parse(parts[1]), 0f);
    Input.keysHeld = parts.Skip(2).Select(Enum.Parse<KeyCode>).ToHashSet();
    tt.SendMessage("Update");
    var p = camera.transform.position;
    Console.WriteLine($"{p.x} {p.y} {p.z}");
}
