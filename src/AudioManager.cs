/*
 * Plays a clip once through the sFXPlayer source, at a random pitch between 0.9 and 1.1, so
 * repeats sound varied.
 */
using UnityEngine;

public class AudioManager : PersistentSingleton<AudioManager>
{
    [SerializeField] private AudioSource sFXPlayer;

    public void PlayRandomSFX(AudioData audioData)
    {
        sFXPlayer.pitch = Random.Range(0.9f, 1.1f);
        sFXPlayer.PlayOneShot(audioData.audioClip, audioData.volume);
    }
}
