/*
 * Drives the plugin end to end: each test writes optional clip names as a bundle file in a fresh
 * temp folder, points the shared plugin there, runs Awake, then starts a dog and returns its
 * scream's name.
 */
using FuniDogs;
using System.IO;
using UnityEngine;
using Xunit;

public class FuniDogsTests
{
    private static readonly FuniDogsBase plugin = new FuniDogsBase();

    private static string Scream(params string[] clips)
    {
        string sFolder = Directory.CreateTempSubdirectory().FullName;
        // With no clips, no bundle file is written, which is the case where the dog keeps its own
        // scream.
        if (clips.Length > 0)
        {
            File.WriteAllLines(Path.Combine(sFolder, "icansmellya"), clips);
        }
        plugin.Info.Location = Path.Combine(sFolder, "FuniDogs.dll");
        plugin.SendMessage("Awake");
        MouthDogAI dog = new MouthDogAI { screamSFX = new AudioClip { name = "own" } };
        dog.SendMessage("Start");
        return dog.screamSFX.name;
    }

    [Fact]
    public void DogScreamsFirstClipOfBundle() => Assert.Equal("first", Scream("first", "second"));

    [Fact]
    public void DogKeepsOwnScreamWithoutBundle() => Assert.Equal("own", Scream());
}
