/*
 * GetInstance returns the first active T, or else adds a T to a new GameObject.
 */
using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T GetInstance() => FindObjectOfType<T>() ?? new GameObject().AddComponent<T>();
}
