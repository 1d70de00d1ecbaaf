/*
 * Keeps one list of instances per prefab. Release reuses the first inactive instance, or
 * instantiates and records a new one, then moves it to position and activates it. Deactivating an
 * object makes it reusable.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPoolManager
{
    private static Dictionary<GameObject, List<GameObject>> pools = new();

    public static void Release(GameObject prefab, Vector3 position)
    {
        if (!pools.TryGetValue(prefab, out List<GameObject> pool))
        {
            pools[prefab] = pool = new();
        }
        GameObject obj = pool.Find(pooled => !pooled.activeSelf);
        if (obj == null)
        {
            pool.Add(obj = Object.Instantiate(prefab));
        }
        obj.transform.position = position;
        obj.SetActive(true);
    }
}
