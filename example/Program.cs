// Plays the engine's part: builds the scene and runs one frame a tilt argument.
using System;
using System.Globalization;
using UnityEngine;

// Sets up a camera controller and a shifter, sends each Awake then Start, then for each argument
// sets the tilt, sends Update to both and prints the camera's y angle and the santas' x positions.
// The invariant culture keeps parsing and printing with dots.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var cam = new CamController();
var shifter = new SantaShifter { santaTransform = new Transform() };
var santas = shifter.santaTransform;
// Three children sit at depths 1, 2 and 3.
for (int z = 1; z <= 3; z++)
    new Transform { localPosition = new Vector3(0, 0, z) }.SetParent(santas);
foreach (var message in new[] { "Awake", "Start" })
{
    cam.SendMessage(message);
    shifter.SendMessage(message);
}
foreach (var arg in args)
{
    Input.acceleration.x = float.Parse(arg);
    cam.SendMessage("Update");
    shifter.SendMessage("Update");
    Console.WriteLine($"camera {cam.transform.localEulerAngles.y:F3} santas {santas.GetChild(0).localPosition.x:F3} "
        + $"{santas.GetChild(1).localPosition.x:F3} {santas.GetChild(2).localPosition.x:F3}");
}
