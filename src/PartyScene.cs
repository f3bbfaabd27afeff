using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TripTrap;

/// <summary>
/// Controls everything in the Party Scene.
/// </summary>
public class PartyScene : MonoBehaviour
{
    /// <summary>
    /// Reference to the main background;
    /// </summary>
    public SpriteRenderer background;

    /// <summary>
    /// Is this scene exiting?
    /// </summary>
    private bool isExiting;

    /// <summary>
    /// Initialize this scene when the scene is loaded.
    /// </summary>
    private void Start()
    {
        // Findout the bounds of the background image, We'll resize background sprite as per below calculations such that it fits the screen.
        var backBounds = background.bounds.size;
        // Using max() ensures that the background is fitting inside the screen 
        var newScale = Mathf.Max(Device.orthoScreenWidth / backBounds.x, Device.orthoScreenHeight / backBounds.y);
        // Max picks the larger ratio, so the background covers the whole screen and overflows on
        // one axis. At unit scale, a 5 by 5 sprite on a 10 by 20 screen gives max(2, 4) = 4: 20 by
        // 20, width cropped. Z stays 1.
        background.transform.localScale = new Vector3(newScale, newScale, 1);
        // Register to the event manager to recieve 'back button' presses.
        TTEventManager.OnAndroidBackButtonPressedWithNoPopUp += OnAndroidBackButtonPressed;
    }

    /// <summary>
    /// Deinit this scene when the scene is unloaded.
    /// </summary>
    private void OnDestroy()
    {
        // Unregister from the event manager for recieving 'back button' presses.
        TTEventManager.OnAndroidBackButtonPressedWithNoPopUp -= OnAndroidBackButtonPressed;
    }

    /// <summary>
    /// Called when android back button is pressed.
    /// </summary>
    private void OnAndroidBackButtonPressed()
    {
        BackButtonPressed();
    }

    /// <summary>
    /// The function that is called when back button is pressed.
    /// </summary>
    private void BackButtonPressed()
    {
        // One flag guards all four actions, so only the first press of back or any holiday button
        // acts.
        if (!isExiting)
        {
            // Transition to the Main Menu Scene
            UIController.shared.BackToMainMenuScene(false);
            // Set after the transition call, so the first press still goes through before later
            // ones are blocked.
            isExiting = true;
        }
    }

    /// <summary>
    /// The function that is called when valentine button is pressed in the Party scene.
    /// </summary>
    private void ValentineButtonPressed()
    {
        if (!isExiting)
        {
            TTSet valentineSet = UIController.shared.setLevelData.GetValentineSet();
            // A missing set is only logged; no transition starts.
            if (valentineSet != null)
            {
                UIController.shared.SwitchToSelectLevelFromMainMenuOrParty(valentineSet);
            }
            else
            {
                Debug.LogError ("No Valentine set found!!");
            }

            // Set after either branch, so after a missing set every later press, back included, is
            // ignored and the screen stays.
            isExiting = true;
        }
    }

    /// <summary>
    /// The function that is called when halloween button is pressed in the Party scene.
    /// </summary>
    private void HalloweenButtonPressed()
    {
        if (!isExiting)
        {
            TTSet halloweenSet = UIController.shared.setLevelData.GetHalloweenSet();
            if (halloweenSet != null)
            {
                UIController.shared.SwitchToSelectLevelFromMainMenuOrParty(halloweenSet);
            }
            else
            {
                Debug.LogError("No Halloween set found!!");
            }

            isExiting = true;
        }
    }

    /// <summary>
    /// The function that is called when christmas button is pressed in the Party scene.
    /// </summary>
    private void ChristmasButtonPressed()
    {
        if (!isExiting)
        {

            TTSet christmasSet = UIController.shared.setLevelData.GetChristmasSet();
            if (christmasSet != null)
            {
                UIController.shared.SwitchToSelectLevelFromMainMenuOrParty(christmasSet);
            }
            else
            {
                Debug.LogError("No Christmas set found!!");
            }

            isExiting = true;
        }
    }
}
