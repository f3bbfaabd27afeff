using UnityEngine.SceneManagement;
using TripTrap;

/// <summary>
/// Moves the game between its scenes.
/// </summary>
public class UIController
{
    public static UIController shared = new UIController();

    public TTSetLevelData setLevelData = new TTSetLevelData();

    /// <summary>
    /// The set that the Select Level Scene shows.
    /// </summary>
    public TTSet selectedSet;

    /// <summary>
    /// Transition to the Main Menu Scene. Nothing here says what the flag means: it changes nothing.
    /// </summary>
    public void BackToMainMenuScene(bool flag)
    {
        SceneManager.LoadScene("MainMenu");
    }

    /// <summary>
    /// Transition to the Select Level Scene, showing this set.
    /// </summary>
    public void SwitchToSelectLevelFromMainMenuOrParty(TTSet set)
    {
        selectedSet = set;
        SceneManager.LoadScene("SelectLevel");
    }
}
