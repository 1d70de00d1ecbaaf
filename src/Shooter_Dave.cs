/*
 * Adds Dave's feedback to BaseShooter's shot and death hooks. On a shot, if the player is not
 * flying and health is above zero, it plays a random sound, releases a pooled muzzle effect 4
 * units ahead on z, and fires the "Shoot" trigger, with an extra sound whenever any Shooter_WD
 * exists. On death at zero or less health it sets the "Death" bool and hides the ak object.
 */
using UnityEngine;

public class Shooter_Dave : BaseShooter
{

    [SerializeField]
    private GameObject shootingVfx;
    [SerializeField]
    private AudioData shootingSFX;
    [SerializeField]
    private AudioData shootingSFX_WD;

    private Animator animator;

    [SerializeField]
    private GameObject ak;

    // Start is called before the first frame update
    void Start()
    {
        // Both hooks use this cached Animator, so they rely on Start having run first.
        animator = GetComponent<Animator>();
    }

    protected override void PlayAni()
    {
        base.PlayAni();
        if (!MonoSingleton<DateManager_Player>.GetInstance().isFliy &&
            MonoSingleton<DateManager_Player>.GetInstance().playerHealthVaule > 0)
        {
            PersistentSingleton<AudioManager>.Instance.PlayRandomSFX(shootingSFX);
            Vector3 shootingVFXPos = new Vector3(transform.position.x, transform.position.y,
                   transform.position.z + 4f);
            ObjectPoolManager.Release(shootingVfx, shootingVFXPos);
            animator.SetTrigger("Shoot");

            if (ShooterWDCount() > 0)
            {
                PersistentSingleton<AudioManager>.Instance.PlayRandomSFX(shootingSFX_WD);
            }
        }
    }

    protected override void DeathAni()
    {
        base.DeathAni();
        if (MonoSingleton<DateManager_Player>.GetInstance().playerHealthVaule <= 0)
        {
            animator.SetBool("Death", true);
            ak.SetActive(false);
        }
    }

    private int ShooterWDCount()
    {
        // This searches the whole scene on every qualifying shot and counts only active Shooter_WD
        // objects.
        return FindObjectsOfType<Shooter_WD>().Length;
    }
}
