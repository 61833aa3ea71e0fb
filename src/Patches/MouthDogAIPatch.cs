/*
 * After each MouthDogAI's Start runs, replaces its scream sound with the first loaded clip, unless
 * no clips loaded.
 */
using HarmonyLib;
using UnityEngine;

namespace FuniDogs.Patches
{
    [HarmonyPatch(typeof(MouthDogAI))]
    internal class MouthDogAIPatch
    {

        [HarmonyPatch("Start")]
        [HarmonyPostfix]
        static void OverrideAudio(MouthDogAI __instance)
        {
            if (FuniDogsBase.SoundFX == null || FuniDogsBase.SoundFX.Count == 0)
            {
                return;
            }
            __instance.screamSFX = FuniDogsBase.SoundFX[0];

        }

    }
}
