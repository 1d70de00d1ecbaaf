/// <summary>
/// Singleton holding player health, 100 at start, and the isFliy flag.
/// </summary>
public class DateManager_Player : MonoSingleton<DateManager_Player>
{
    public int playerHealthVaule = 100;
    public bool isFliy;
}
