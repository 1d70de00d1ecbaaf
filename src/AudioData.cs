/*
 * Pairs a clip with the volume scale it plays at, 1 by default.
 */
using UnityEngine;

[System.Serializable]
public class AudioData
{
    public AudioClip audioClip;
    public float volume = 1f;
}
