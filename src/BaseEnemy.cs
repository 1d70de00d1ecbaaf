/*
 * Holds an enemy's health, 30 by default, and its addSocre score value.
 */
using UnityEngine;

public class BaseEnemy : MonoBehaviour
{
    public int health = 30;
    public int addSocre = 10;
}
