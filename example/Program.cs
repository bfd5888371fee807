// The start: plays the host's part for the project's code, and no more.
using BepInEx;
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        Paths.ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BepInEx", "config");
        Directory.CreateDirectory(Paths.ConfigPath);
        new GameObject("BepInEx").AddComponent<_AssemblyLoader.Main>();
    }
}
