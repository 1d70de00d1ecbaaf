/*
 * Each Update casts a ray of rayLength along world forward, not the object's facing, and passes
 * any hit collider to the overridable HandleCustomCollision.
 */
using UnityEngine;

public class BaseRaycastDetection : MonoBehaviour
{
    [SerializeField] private float rayLength = 1f;

    protected void Update()
    {
        if (Physics.Raycast(transform.position, Vector3.forward, out RaycastHit hit, rayLength))
        {
            HandleCustomCollision(hit.collider);
        }
    }

    protected virtual void HandleCustomCollision(Collider collider) { }
}
