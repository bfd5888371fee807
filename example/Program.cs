// The start: plays the host's part for the project's code, and no more.
using BepInEx;
using DrariVik;
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // With the arguments anim and a name, each input line activates the watched object only
        // when it is exactly on, sends Update to the animated object's components, and prints the
        // Animator bool named after the watched object.
        if (args.Length == 2 && args[0] == "anim")
        {
            GameObject watched = new GameObject(args[1]);
            GameObject animated = new GameObject("Animated");
            Animator animator = animated.AddComponent<Animator>();
            animated.AddComponent<AnimEvents>().AnimPlay = new[] { watched };
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                watched.SetActive(line == "on");
                animated.SendMessage("Update");
                Console.WriteLine(args[1] + " = " + animator.GetBool(args[1]));
            }
            return;
        }
        // Set before the loader is added, since the stub's AddComponent calls Awake straight away.
        Paths.ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BepInEx", "config");
        Directory.CreateDirectory(Paths.ConfigPath);
        new GameObject("BepInEx").AddComponent<_AssemblyLoader.Main>();
    }
}
