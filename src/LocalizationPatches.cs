/*
 * Caches translation tables from Localization.LoadCSV by language name. On a language's first load
 * the original runs and the postfix stores its m_translations; later loads hit the cache in the
 * prefix, which installs the stored table and skips the original.
 */
using HarmonyLib;
using System.Collections.Generic;

namespace LocalizationCache
{
    [HarmonyPatch]
    public static class LocalizationPatches
    {
        [HarmonyPatch(typeof(Localization), nameof(Localization.LoadCSV)), HarmonyPrefix, HarmonyPriority(Priority.VeryHigh)]
        public static bool LoadCSV_Prefix(Localization __instance, string language, ref bool __result)
        {
            if (!languageTranslations.TryGetValue(language, out var translations))
            {
                return true;
            }
            __instance.m_translations = translations;
            __result = true;
            // Returning false skips the original LoadCSV, so __result is set beforehand to report
            // success.
            return false;
        }

        [HarmonyPatch(typeof(Localization), nameof(Localization.LoadCSV)), HarmonyPostfix, HarmonyPriority(Priority.Last)]
        public static void LoadCSV_Postfix(Localization __instance, string language, bool __result)
        {
            if (__result)
            {
                languageTranslations[language] = __instance.m_translations;
            }
        }

        private static Dictionary<string, Dictionary<string, string>> languageTranslations = new Dictionary<string, Dictionary<string, string>>();
    }
}
