// Stand-in for BepInEx: only the members that the plug-in calls.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public static class Paths
    {
        // Set by the host before any plug-in starts.
        public static string ConfigPath;
    }

    public class ManualLogSource
    {
        public void LogInfo(object data)
        {
            Console.WriteLine(data);
        }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected ManualLogSource Logger = new ManualLogSource();
    }
}
