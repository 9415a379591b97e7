/*
 * Simulates play without the engine: builds the scripts, runs their Awake, then treats each
 * argument as a trigger tag or a span of seconds and prints the state after it.
 */
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        var lives = new LifeManager { lifeIndicators = new UnityEngine.UI.Image[] { new(), new(), new() } };
        var score = new ScoreManager { FruitsInt = new() };
        var player = new StopTrigger { MagnetScript = new(), MagnetParticle = new(), PowerPickup = new(), FruitsPickup = new(), SetSeconds = 10 };
        foreach (var script in new MonoBehaviour[] { lives, score, new PackUpgrade { Multiply = 2 }, player })
        {
            script.SendMessage("Awake");
        }
        foreach (var arg in args)
        {
            // On a failed parse seconds is 0, so a tag only fires the trigger and no frames run.
            if (!float.TryParse(arg, CultureInfo.InvariantCulture, out var seconds))
            {
                player.SendMessage("OnTriggerEnter", new Collider { tag = arg });
            }
            // Quarter-second frames: "2.5" runs 10 Updates, moving the static Time.time, never
            // reset, on by 2.5 s.
            for (var frame = 0; frame < seconds * 4; frame++)
            {
                Time.time += 0.25f;
                player.SendMessage("Update");
            }
            Console.WriteLine($"{arg}: lives {lives.lifeCount}, fruits {score.CurrentFruits} ({score.FruitsInt.text} shown), magnet {player.MagnetScript.enabled}, {player.TimeLeftInt} s left");
        }
    }
}
