/*
 * Menu handlers: one loads the MiniGames scene, the other quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Start : MonoBehaviour
{
    public void PlayPressed()
    {
        SceneManager.LoadScene("MiniGames");
    }
    public void ExitPressed()
    {
        Application.Quit();
    }


    void Update()
    {
    }
}
