/*
 * Builds a scene with a player carrying an Animator and two behaviours. For each argument it adds
 * an object with that tag, a Collider and a BaseEnemy, then runs one one-second frame. At the end
 * it prints player health, score and time scale.
 */
using System;
using UnityEngine;

static class Program
{
    public static void Main(string[] args)
    {
        Scene.Load();
        GameObject player = new();
        player.AddComponent<Animator>();
        player.AddComponent<RaycastDetection_Player>();
        player.AddComponent<Shooter_Dave>();
        foreach (string tag in args)
        {
            GameObject thing = new() { tag = tag };
            thing.AddComponent<Collider>();
            thing.AddComponent<BaseEnemy>();
            Scene.Frame(1);
        }
        Console.WriteLine($"health {DateManager_Player.GetInstance().playerHealthVaule}, score {GameManager.GetInstance().score}, time {Time.timeScale}");
    }
}
