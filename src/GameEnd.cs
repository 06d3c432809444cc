/*
 * A button that restores normal time scale and loads the MiniGames scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameEnd : BaseButton
{
    protected override void HandleClick()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("MiniGames");
    }
}
