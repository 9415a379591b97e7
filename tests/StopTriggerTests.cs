/*
 * Runs Main with scripted arguments and checks the state left in the static instances, which the
 * latest Main call rebinds.
 */
using UnityEngine;
using Xunit;

public class StopTriggerTests
{
    [Fact]
    public void PickupsCount()
    {
        // None of these parses as a number, so each is a trigger only and no time passes.
        Program.Main(new[] { "Fruits", "Cauldron", "powerup", "powerup", "powerup" });
        Assert.Equal(21, ScoreManager.instance.CurrentFruits);
        Assert.Equal(21, ScoreManager.instance.AvailableFruits);
        Assert.Equal("21", ScoreManager.instance.FruitsInt.text);
        Assert.Equal(2, LifeManager.instance.lifeCount);
        Assert.True(LifeManager.instance.lifeIndicators[2].gameObject.active);
    }

    [Fact]
    public void MagnetRenewsThenGoesOff()
    {
        PlayerPrefs.SetFloat("MagnetDuration", 4);
        Program.Main(new[] { "Magnet", "2", "Magnet", "2.5" });
        Assert.True(StopTrigger.instance.MagnetScript.enabled);
        // Adds 5 s to the clock left by Main's frames and runs one Update directly.
        Time.time += 5;
        StopTrigger.instance.SendMessage("Update");
        Assert.False(StopTrigger.instance.MagnetParticle.active);
    }
}
