/*
 * Counts down once per second from the inspector-set time, shows the value every frame, and ends
 * the round one of two ways. GameOver and Win both stop the countdown and pause the music, then
 * play their own clip and reveal their own object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController : MonoBehaviour
{
    public int time;
    public Text timerText;
    public AudioSource audioMusic;

    public AudioClip WinSound;
    public AudioClip GameOverSound;

    public GameObject wrong;
    public GameObject right;

    public Image winI;

    public void Start()
    {
        // A zero delay means the first decrement happens almost at once, so a starting time of 10
        // soon shows 9.
        InvokeRepeating("Timer", 0, 1f);
    }
    private void Update()
    {
        timerText.text = "Timer:" + time.ToString();
    }

    public void Timer()
    {
        time--;
        // Only an exact hit on zero ends the round, so a start of 0 or below never does.
        if (time == 0)
        {
            GameOver();
        }
    }

    public void GameOver()
    {
        // Stops the repeating Timer call so the count cannot reach zero again.
        CancelInvoke();
        audioMusic.Pause(); //останавливает музыку
        AudioSource.PlayClipAtPoint(GameOverSound, transform.position);
        wrong.gameObject.SetActive(true);
        GameObject.FindWithTag("right").GetComponent<Animator>().SetTrigger("Win");
    }
    
    
    public void Win()
    {
        CancelInvoke();
        audioMusic.Pause();
        AudioSource.PlayClipAtPoint(WinSound, transform.position);
        if (GameObject.FindWithTag("right") != null)
        {
            right.gameObject.SetActive(true);
        }
    }
    public void Winner()
    {
        winI.gameObject.SetActive(true);
    }

}
