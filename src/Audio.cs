/*
 * Forwards each slider value to the assigned mixer's exposed "Volume" parameter.
 */
using UnityEngine.Audio;
using UnityEngine;

public class Audio : MonoBehaviour
{
    public AudioMixer am;
    public void AudioVolume(float sliderValue)
    {
        am.SetFloat("Volume", sliderValue);
    }

    void Update()
    {
    }
}
