/*
 * Serves as the BepInEx plugin entry point: Awake publishes the plugin logger through the static
 * Log and applies the Harmony-attributed patch classes in this assembly under the ModGuid id.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;

namespace LocalizationCache
{
    [BepInPlugin(Plugin.ModGuid, Plugin.ModName, Plugin.ModVersion)]
    public class Plugin : BaseUnityPlugin
    {
        public const string ModName = "LocalizationCache";
        public const string ModGuid = "com.ralmezo.valheim." + ModName;
        public const string ModVersion = "0.1.0";

        private Harmony harmony;

        internal static ManualLogSource Log { get; private set; }

        void Awake()
        {
            Log = Logger;
            harmony = new Harmony(ModGuid);
            harmony.PatchAll();
        }
    }
}
