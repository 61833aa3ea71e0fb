// Does the loader's and the game's part: loads the plugin, then starts one eyeless dog.
using FuniDogs;
using UnityEngine;

FuniDogsBase plugin = new FuniDogsBase();
plugin.Info.Location = typeof(FuniDogsBase).Assembly.Location;
plugin.SendMessage("Awake");
MouthDogAI dog = new MouthDogAI { screamSFX = new AudioClip { name = "own scream" } };
dog.SendMessage("Start");
System.Console.WriteLine("The dog screams: " + dog.screamSFX.name);
