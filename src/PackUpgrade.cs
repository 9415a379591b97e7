/*
 * Holds a multiplier, 1 by default, reachable statically once Awake has run.
 */
using UnityEngine;

public class PackUpgrade : MonoBehaviour
{
    public static PackUpgrade instance;

    public int Multiply = 1;

    private void Awake()
    {
        instance = this;
    }
}
