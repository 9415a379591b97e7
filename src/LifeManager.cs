/*
 * Holds the life count and indicator images, reachable statically once Awake runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class LifeManager : MonoBehaviour
{
    public static LifeManager instance;

    public int lifeCount;
    public Image[] lifeIndicators;

    private void Awake()
    {
        instance = this;
    }
}
