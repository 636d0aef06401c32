// Stand-ins for the game and BepInEx, with a start that does the host's part.
using System;
using System.Collections.Generic;
using System.Linq;

// Calls the plugin's Awake, then for each argument stores any text after '=' as that level's name
// and prints the hooked display name of the text before it.
new TxtFix1.TxtFixMain().Awake();
foreach (string arg in args)
{
    string[] level = arg.Split('=', 2);
    if (level.Length == 2)
        MultiplayerUnlocks.LevelNames[level[0]] = level[1];
    Console.WriteLine(MultiplayerUnlocks.LevelDisplayName(level[0]));
}

public class MultiplayerUnlocks
{
    public static Dictionary<string, string> LevelNames = new();

    public static string LevelDisplayName(string s)
    {
        On.MultiplayerUnlocks.orig_LevelDisplayName orig = s => LevelNames.GetValueOrDefault(s) ?? RWCustom.Custom.ToTitleCase(s.ToLowerInvariant());
        return On.MultiplayerUnlocks.LevelDisplayName == null ? orig(s) : On.MultiplayerUnlocks.LevelDisplayName(orig, s);
    }
}

namespace On
{
    public static class MultiplayerUnlocks
    {
        public delegate string orig_LevelDisplayName(string s);

        public delegate string hook_LevelDisplayName(orig_LevelDisplayName orig, string s);

        public static hook_LevelDisplayName LevelDisplayName;
    }
}

namespace RWCustom
{
    public static class Custom
    {
        public static string ToTitleCase(string s)
        {
            return string.Concat(s.Select((c, i) => i == 0 || char.IsWhiteSpace(s[i - 1]) ? char.ToUpperInvariant(c) : c));
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin;
}
