using UnityEngine;

public class ScreenSettings : MonoBehaviour
{
	private bool isFullScreen;
	public void FullScreenToggle()
	{
		isFullScreen = !isFullScreen;
		// Assigns the opposite of the flag, so the first toggle sets full screen to false.
		Screen.fullScreen = !isFullScreen;
	}
}
