/*
 * Singleton keeping score and the death flag. GameOver sets isDie at once, waits delay seconds,
 * then freezes time by setting timeScale to 0.
 */
using System.Collections;
using UnityEngine;

public class GameManager : MonoSingleton<GameManager>
{
    public int score;
    public bool isDie;

    public IEnumerator GameOver(float delay)
    {
        isDie = true;
        yield return new WaitForSeconds(delay);
        Time.timeScale = 0;
    }
}
