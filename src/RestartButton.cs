/*
 * A button that reloads the Game scene with time scale set to 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartButton : BaseButton
{
    protected override void HandleClick()
    {
        Time.timeScale = 2;
        SceneManager.LoadScene("Game");
    }
}
