/*
 * Reacts to the colliders that the base raycast detection passes in for the player. Enemies and
 * basketballs cost player health and are deactivated, and enemies also add score and spawn a
 * pooled effect. A buff box switches the player into flying and hands a GameOver(3) coroutine to
 * the GameManager.
 */
using UnityEngine;

public class RaycastDetection_Player : BaseRaycastDetection
{
    [SerializeField] private GameObject vfx_Enemy;
    [SerializeField] private AudioData sfx;
    [SerializeField] private AudioData sfx_fly;
    private Animator animator;
    [SerializeField] private GameObject ak;
    /// <summary>
    /// Makes the fly sound play only on the first buff box hit for this component, though the
    /// trigger and GameOver check repeat on each hit.
    /// </summary>
    private bool isFly;
    private void Start()
    {
        animator = GetComponent<Animator>();
    }
    protected override void HandleCustomCollision(Collider collider)
    {
        // Base handling runs first for every collider, and the three tag checks after it are
        // independent ifs.
        base.HandleCustomCollision(collider);
        if (collider.CompareTag("Enemy"))
        {
            BaseEnemy enemy = collider.GetComponent<BaseEnemy>();
            // The enemy's own health value is what gets subtracted from the player's health.
            MonoSingleton<DateManager_Player>.GetInstance().playerHealthVaule -= enemy.health;

            MonoSingleton<GameManager>.GetInstance().score += enemy.addSocre;
            collider.gameObject.SetActive(false);
            PersistentSingleton<AudioManager>.Instance.PlayRandomSFX(sfx);
            ObjectPoolManager.Release(vfx_Enemy,collider.transform.position);
        }
        if (collider.CompareTag("Basketball"))
        {
            MonoSingleton<DateManager_Player>.GetInstance().playerHealthVaule -= MonoSingleton<DataManager_Enemy>.GetInstance().enemyAttack_Basketball;
            PersistentSingleton<AudioManager>.Instance.PlayRandomSFX(sfx);
            collider.gameObject.SetActive(false);
        }
        if (collider.CompareTag("Buff_BOX"))
        {
            animator.SetTrigger("Fly");
            ak.SetActive(false);
            MonoSingleton<DateManager_Player>.GetInstance().isFliy = true;
            if (isFly == false)
            {
                PersistentSingleton<AudioManager>.Instance.PlayRandomSFX(sfx_fly);
                isFly= true;
            }
            if (MonoSingleton<GameManager>.GetInstance().isDie == false)
            {
                StartCoroutine(MonoSingleton<GameManager>.GetInstance().GameOver(3));
            }
            
        }

    }
}
