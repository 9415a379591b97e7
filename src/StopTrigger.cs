/*
 * Runs the magnet power-up countdown and applies the player's pickups by collider tag. A Magnet
 * pickup enables MagnetScript and its particles and restarts the countdown, which Update checks
 * each frame to switch both off. The other tags add a life through LifeManager or fruits through
 * ScoreManager.
 */
using UnityEngine;

public class StopTrigger : MonoBehaviour
{
    public static StopTrigger instance;

    public MonoBehaviour MagnetScript;
    public GameObject MagnetParticle;
    public AudioSource PowerPickup, FruitsPickup;

	private float TimeLeft;
    private float startTime;
    public int TimeLeftInt;

    public float SetSeconds;

    private void Awake()
    {
        instance = this;
        Reset();
        SetSeconds = PlayerPrefs.GetFloat("MagnetDuration", SetSeconds);
    }

    private void Reset()
    {
        startTime = Time.time;
    }

    void Update()
    {
        PlayerPrefs.SetFloat("MagnetDuration", SetSeconds);
        // Example: with SetSeconds 10 and 8.5 seconds since the last Reset, TimeLeft is 1.5 and
        // TimeLeftInt is 2.
        TimeLeft = SetSeconds - (Time.time - startTime);
        TimeLeftInt = Mathf.CeilToInt(TimeLeft);

        // The magnet switches off once the ceiling reaches 1, which is up to a second before
        // TimeLeft hits zero.
        if (TimeLeftInt <= 1)
        {
            MagnetScript.enabled = false;
            MagnetParticle.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.tag == "powerup")
        {
            PowerPickup.Play();
            // lifeCount only rises while below 2, so it tops out at 2, and lifeIndicators needs at
            // least three entries for that index.
            if (LifeManager.instance.lifeCount < 2)
            {
                LifeManager.instance.lifeCount += 1;
                LifeManager.instance.lifeIndicators[LifeManager.instance.lifeCount].gameObject.active = true;
                Debug.Log("Lifeup");
            }
        }

        if (col.tag == "Fruits")
        {
            FruitsPickup.Play();

            ScoreManager.instance.AvailableFruits += 1;
            ScoreManager.instance.CurrentFruits += 1;
            ScoreManager.instance.FruitsInt.text = "" + ScoreManager.instance.CurrentFruits;
        }

        if (col.tag == "Magnet")
        {
            PowerPickup.Play();
            MagnetScript.enabled = true;
            MagnetParticle.SetActive(true);
            // A second magnet restarts the full duration rather than adding to what is left.
            Reset();
        }

        if (col.tag == "Cauldron")
        {
            PowerPickup.Play();
            // Example: Multiply 3 adds 30 fruits to both totals.
            ScoreManager.instance.AvailableFruits += 10 * PackUpgrade.instance.Multiply;
            ScoreManager.instance.CurrentFruits += 10 * PackUpgrade.instance.Multiply;
            ScoreManager.instance.FruitsInt.text = "" + ScoreManager.instance.CurrentFruits;
        }
    }
}
