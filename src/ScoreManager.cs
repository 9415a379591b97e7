/*
 * Holds fruit counts and their Text label, reachable statically through the instance Awake
 * assigns.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public static ScoreManager instance;

    public int AvailableFruits, CurrentFruits;
    public Text FruitsInt;

    private void Awake()
    {
        instance = this;
    }
}
