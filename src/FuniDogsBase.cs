/*
 * Registers Harmony patches when the plugin loads, then reads every audio clip from an asset
 * bundle beside the plugin's assembly into a static list that the MouthDogAI patch reads.
 */
using BepInEx;
using BepInEx.Logging;
using GameNetcodeStuff;
using HarmonyLib;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace FuniDogs
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class FuniDogsBase : BaseUnityPlugin
    {
        private const string modGUID = "EvroDex.FuniDogs";
        private const string modName = "FuniDogs";
        private const string modVersion = "1.0.0.0";

        private readonly Harmony harmony = new Harmony(modGUID);

        private static FuniDogsBase Instance;

        internal ManualLogSource mls;

        internal static List<AudioClip> SoundFX;

        internal static AssetBundle Bundle;



        void Awake()
        {
            if (Instance == null)
            {
                Instance = this;
            }
            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
            mls.LogInfo("Meme Dogzzzz");
            harmony.PatchAll(typeof(FuniDogsBase));
            harmony.PatchAll(typeof(Patches.MouthDogAIPatch));
            // Later messages go to the plugin's own Logger rather than the source created above.
            mls = Logger;
            // Starting with an empty list means a failed bundle load leaves the patch with zero
            // clips, so it changes nothing.
            SoundFX = new List<AudioClip>();
            string sAssemblyLocation = Instance.Info.Location;
            // TrimEnd strips any trailing characters found in that name, stopping at the directory
            // separator, so the folder path keeps its trailing separator.
            sAssemblyLocation = sAssemblyLocation.TrimEnd("FuniDogs.dll".ToCharArray());
            Bundle = AssetBundle.LoadFromFile(sAssemblyLocation + "icansmellya");

            if (Bundle != null)
            {
                SoundFX = Bundle.LoadAllAssets<AudioClip>().ToList();
            }
            else
            {
                mls.LogError("Failed to load FuniDog's sounds. Please retry downloading!");
            }
        }
    }
}
