/*
 * Hooks the game's level display-name lookup so that a name produced only by title-casing the
 * lowercased key is replaced by title-casing the key as given, keeping its existing capitals.
 */
using BepInEx;
using System.Security.Permissions;
using System.Security;
[module: UnverifiableCode]
#pragma warning disable CS0618
[assembly: SecurityPermission(SecurityAction.RequestMinimum, SkipVerification = true)]

namespace TxtFix1;

[BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
public class TxtFixMain : BaseUnityPlugin
{

    public const string PLUGIN_GUID = "longassidbecausethismodisbasicallytemporarylollsdkfjsdlk";
    public const string PLUGIN_NAME = "txtfx";
    public const string PLUGIN_VERSION = "1.0.0";

    public void Awake()
    {
        On.MultiplayerUnlocks.LevelDisplayName += MultiplayerUnlocks_LevelDisplayName;
    }

    private string MultiplayerUnlocks_LevelDisplayName(On.MultiplayerUnlocks.orig_LevelDisplayName orig, string s)
    {
        string origRes = orig(s);
        // Matching this form means the original lookup fell back to a generated name; any other
        // result is returned unchanged.
        if (origRes == RWCustom.Custom.ToTitleCase(s.ToLowerInvariant()))
            return RWCustom.Custom.ToTitleCase(s);
        return origRes;
    }
}
