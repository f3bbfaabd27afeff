/*
 * Drives the Party Scene through the stub engine as the start does: set-up builds the screen,
 * camera, background and scene and sends Start, then each test presses back or a holiday button
 * and reads the active scene or selected set. Back reaches the scene only through TTEventManager's
 * static event, so tear-down sends OnDestroy to drop that link before the next test.
 */
using System;
using System.IO;
using NUnit.Framework;
using TripTrap;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The Party Scene as the start runs it: a 5 by 5 background on a 1000 by 2000 screen, camera size 10.
/// </summary>
public class PartySceneTests
{
    private SpriteRenderer background;
    private TTEventManager eventManager;
    private PartyScene party;

    [SetUp]
    public void StartParty()
    {
        Screen.width = 1000;
        Screen.height = 2000;
        Camera.main = new Camera { orthographicSize = 10 };
        background = new SpriteRenderer { bounds = new Bounds { size = new Vector3(5, 5, 0) } };
        eventManager = new TTEventManager();
        party = new PartyScene { background = background };
        // The controller is static and shared by all tests, so a fresh set list undoes the removal
        // made in MissingSetIsLoggedAndNothingLoads.
        UIController.shared.setLevelData = new TTSetLevelData();
        SceneManager.LoadScene("Party");
        party.SendMessage("Start");
    }

    [TearDown]
    public void DestroyParty()
    {
        party.SendMessage("OnDestroy");
    }

    private void PressBack()
    {
        Input.keyDown = KeyCode.Escape;
        eventManager.SendMessage("Update");
        // Clearing the key keeps later Update calls from seeing it still down.
        Input.keyDown = null;
    }

    private static string ActiveScene()
    {
        return SceneManager.GetActiveScene().name;
    }

    [Test]
    public void BackgroundCoversTheScreen()
    {
        var scale = background.transform.localScale;
        // Camera size 10 gives a screen 20 units high and 20 * 1000 / 2000 = 10 wide. The 5-unit
        // background needs 4 to cover the height and 2 to cover the width, so covering takes 4.
        Assert.That(new[] { scale.x, scale.y, scale.z }, Is.EqualTo(new[] { 4f, 4f, 1f }));
    }

    [Test]
    public void BackOpensMainMenuAndLaterPressesAreIgnored()
    {
        PressBack();
        Assert.That(ActiveScene(), Is.EqualTo("MainMenu"));
        party.SendMessage("ValentineButtonPressed");
        Assert.That(ActiveScene(), Is.EqualTo("MainMenu"));
    }

    [Test]
    public void BackNoLongerReachesTheSceneAfterOnDestroy()
    {
        party.SendMessage("OnDestroy");
        PressBack();
        Assert.That(ActiveScene(), Is.EqualTo("Party"));
    }

    [TestCase("Halloween", 50)]
    [TestCase("Christmas", 51)]
    [TestCase("Valentine", 52)]
    public void HolidayButtonOpensItsSetAndLaterPressesAreIgnored(string holiday, int setIndex)
    {
        party.SendMessage(holiday + "ButtonPressed");
        // A back press after the holiday button must not move the game out of Select Level.
        PressBack();
        Assert.That(ActiveScene(), Is.EqualTo("SelectLevel"));
        Assert.That(UIController.shared.selectedSet.index, Is.EqualTo(setIndex));
    }

    [Test]
    public void MissingSetIsLoggedAndNothingLoads()
    {
        UIController.shared.setLevelData.sets.RemoveAll(set => set.index == 51);
        var error = new StringWriter();
        var standardError = Console.Error;
        // Debug.LogError writes to Console.Error, so redirecting it captures the message.
        Console.SetError(error);
        party.SendMessage("ChristmasButtonPressed");
        Console.SetError(standardError);
        Assert.That(error.ToString(), Does.Contain("No Christmas set found!!"));
        // After a missing set, back is ignored too: the screen stays.
        PressBack();
        Assert.That(ActiveScene(), Is.EqualTo("Party"));
    }
}
