/// <summary>
/// Singleton holding the enemy basketball attack value, 10 by default.
/// </summary>
public class DataManager_Enemy : MonoSingleton<DataManager_Enemy>
{
    public int enemyAttack_Basketball = 10;
}
