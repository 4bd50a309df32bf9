/*
 * Starts the plugin: when Unity calls Awake, it loads the embedded asset bundle, registers each
 * body replacement class under a suit name with the model replacement API, applies Harmony patches
 * from this assembly, then logs. Each replacement class reads Assets.MainAssetBundle when its
 * model is loaded, so the bundle load has to come before any of them is used.
 */
using BepInEx;
using ModelReplacement;
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// The GUID string is reused as the Harmony ID and in the log message, so keep all three
    /// identical; the hard dependency makes BepInEx skip this plugin when the model replacement API
    /// plugin is missing.
    /// </summary>
    [BepInPlugin("com.syvitec.GenshinHonkaiProtag", "GenshinHonkaiProtagonistsLC", "0.1.0")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Runs once when the plugin component wakes; the bundle load comes first so
        /// MainAssetBundle is set before any registered class loads its model.
        /// </summary>
        void Awake()
        {
            // This populates Asset variables
            Assets.PopulateAssets();

            // Only the Type is passed, not an instance, so no model or bundle asset is loaded by
            // these registration calls themselves.
            ModelReplacementAPI.RegisterSuitModelReplacement("Lumine GI", typeof(LUMINEGI));
            ModelReplacementAPI.RegisterSuitModelReplacement("Aether GI", typeof(AETHERGI));
            ModelReplacementAPI.RegisterSuitModelReplacement("Theresa (Heat of Trifolium) HI3", typeof(THERESAHEATOFTRIFOLIUM));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kiana Kaslana HI3", typeof(KIANAHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kiana Kaslana (Finality) HI3", typeof(KIANAHOFIHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Raiden Mei (APHO) HI3", typeof(RAIDENMEIAPHO));
            ModelReplacementAPI.RegisterSuitModelReplacement("Raiden Mei (Origin) HI3", typeof(RAIDENMEIHOOHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Theresa (Verdant Sky) HI3", typeof(THERESAVERDANTSKYHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Fu Hua (Taixuan) HI3", typeof(FUHUATAIXUAN));
            ModelReplacementAPI.RegisterSuitModelReplacement("Fu Hua (Sentience) HI3", typeof(FUHUAHOSHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Himeko Murata (Rouged) HI3", typeof(HIMEKOROUGEDMAYUMIHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Himeko (Star Rail)", typeof(HIMEKOMURATAHSR));
            ModelReplacementAPI.RegisterSuitModelReplacement("Elysia HI3", typeof(ELYSIAHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Elysia (Miss Pink) HI3", typeof(ELYSIAMAIDHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Adam HI3", typeof(ADAMHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Entropy (Female) HI3", typeof(ENTROPYHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Entropy (Male) HI3", typeof(ENTROPYMAHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Senadina HI3", typeof(SENADINAHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Coralie 6626 HI3", typeof(CORALIE6626PLANCKHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Erdos Helia HI3", typeof(ERDOSHELIAHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("Songque HI3", typeof(SONGQUEHI3));
            ModelReplacementAPI.RegisterSuitModelReplacement("The Herrscher of Gains", typeof(BUFFPAIMON));
            // PatchAll applies every Harmony-annotated patch class found in this assembly, under
            // the same ID as the plugin GUID.
            var harmony = new HarmonyLib.Harmony("com.syvitec.GenshinHonkaiProtag");
            harmony.PatchAll();

            Logger.LogInfo("Plugin com.syvitec.GenshinHonkaiProtag is loaded!");
        }
    }
}
