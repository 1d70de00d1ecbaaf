/*
 * Adds frame time to timer and calls PlayAni once it reaches fireInterval, resetting timer to 0
 * and dropping any excess. With one-second frames, it fires once per frame. DeathAni runs on every
 * Update.
 */
using UnityEngine;

public class BaseShooter : MonoBehaviour
{
    [SerializeField] private float fireInterval = 0.5f;
    private float timer;

    protected void Update()
    {
        timer += Time.deltaTime;
        if (timer >= fireInterval)
        {
            timer = 0;
            PlayAni();
        }
        DeathAni();
    }

    protected virtual void PlayAni() { }

    protected virtual void DeathAni() { }
}
