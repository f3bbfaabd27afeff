using System;
using UnityEngine;

namespace TripTrap
{
    /// <summary>
    /// Hands on the game's input to the scenes.
    /// </summary>
    public class TTEventManager : MonoBehaviour
    {
        /// <summary>
        /// Raised when Android's back button is pressed and no pop-up is open.
        /// </summary>
        public static event Action OnAndroidBackButtonPressedWithNoPopUp;

        private void Update()
        {
            // Unity reports Android's back button as the escape key.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnAndroidBackButtonPressedWithNoPopUp?.Invoke();
            }
        }
    }
}
