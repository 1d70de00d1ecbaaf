/*
 * Instance wraps GetInstance, so the lookup runs on every access.
 */
using UnityEngine;

public class PersistentSingleton<T> : MonoSingleton<T> where T : MonoBehaviour
{
    public static T Instance => GetInstance();
}
