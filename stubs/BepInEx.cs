// Stand-in for the BepInEx mod loader and its Harmony fork's PatchAll(Type).
using BepInEx.Logging;
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        public PluginInfo Info = new PluginInfo();

        /// <summary>
        /// Makes a fresh log source named after the type on each read; BepInEx keeps one, named
        /// from plugin metadata.
        /// </summary>
        protected ManualLogSource Logger => Logging.Logger.CreateLogSource(GetType().Name);
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);
    }

    public class ManualLogSource(string sourceName)
    {
        public void LogInfo(object data) => Console.WriteLine($"[{sourceName}] {data}");

        public void LogError(object data) => Console.Error.WriteLine($"[{sourceName}] {data}");
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
