// The start: plays the engine's part for the Party Scene and no more.
// Usage: SCREEN_W SCREEN_H CAMERA_SIZE BACKGROUND_W BACKGROUND_H [back|valentine|halloween|christmas]...
using System;
using TripTrap;
using UnityEngine;
using UnityEngine.SceneManagement;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
Camera.main = new Camera { orthographicSize = float.Parse(args[2]) };
var background = new SpriteRenderer();
background.bounds.size = new Vector3(float.Parse(args[3]), float.Parse(args[4]), 0);
var eventManager = new TTEventManager();
var party = new PartyScene { background = background };
SceneManager.LoadScene("Party");
party.SendMessage("Start");
var scale = background.transform.localScale;
Console.WriteLine($"scale ({scale.x}, {scale.y}, {scale.z})");
foreach (var word in args[5..])
{
    if (word == "back")
    {
        // Escape is down for one frame.
        Input.keyDown = KeyCode.Escape;
        eventManager.SendMessage("Update");
        Input.keyDown = null;
    }
    else
    {
        // As the holiday's button does: "valentine" sends ValentineButtonPressed.
        party.SendMessage(char.ToUpper(word[0]) + word[1..] + "ButtonPressed");
    }
    Console.WriteLine($"{word}: {SceneManager.GetActiveScene().name}, set {UIController.shared.selectedSet?.index.ToString() ?? "none"}");
}
party.SendMessage("OnDestroy");
