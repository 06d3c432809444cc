/*
 * Three buttons that each set a game speed before loading their scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Backs : BaseButton
{
    protected override void HandleClick()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("Menu");
        
    }
}
public class Find : BaseButton
{
    protected override void HandleClick()
    {
        // Time scale carries over the scene load, so Find runs three times faster.
        Time.timeScale = 3;
        SceneManager.LoadScene("Find");
    }
}
public class MiniGames : BaseButton
{
    protected override void HandleClick()
    {
        Time.timeScale = 2;
        SceneManager.LoadScene("Game");
    }
}
