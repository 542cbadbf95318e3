/*
 * Runs the plugin's private Awake through reflection, then loads each language named after the CSV
 * path through one Localization, printing whether it loaded and how many entries it holds.
 */
#:project ../src/LocalizationCache.csproj
#:property PublishAot=false
using System;
using System.Reflection;
using LocalizationCache;

var plugin = new Plugin();
typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
var localization = new Localization(args[0]);
for (var i = 1; i < args.Length; i++)
{
    var loaded = localization.LoadCSV(args[i]);
    // m_translations stays null until a load succeeds, so the count falls back to 0.
    Console.WriteLine($"{args[i]}: {loaded}, {localization.m_translations?.Count ?? 0} entries");
}
