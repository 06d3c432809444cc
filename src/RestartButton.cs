using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartButton : BaseButton
{
    protected override void HandlecClick()
    {
        Time.timeScale = 2;
        SceneManager.LoadScene("Game");
    }
}
