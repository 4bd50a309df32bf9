using System;
using System.IO;
using ModelReplacement;
using UnityEngine;
using Xunit;

namespace Tests
{
    // One class, so that the tests, which share the plugin's static state, run one at a time.
    public class PluginTests
    {
        [Fact]
        public void LoadingThePluginLoadsTheBundleAndLogs()
        {
            // ManualLogSource writes with Console.WriteLine, so the console is sent to a buffer
            // that can then be searched for the logged line.
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                new GameObject("BepInEx_Manager").AddComponent<Plugin>();
            }
            finally
            {
                // Restored in finally so that an exception from Awake does not leave later tests
                // writing into this buffer.
                Console.SetOut(console);
            }

            Assert.NotNull(Assets.MainAssetBundle);
            // The expected text is the logger's "[Info: name] " prefix, built from the plugin's
            // BepInPlugin name, followed by the message.
            Assert.Contains("[Info: GenshinHonkaiProtagonistsLC] Plugin com.syvitec.GenshinHonkaiProtag is loaded!", output.ToString());
        }

        [Fact]
        public void EachSuitPutsItsClassAndModelOnThePlayer()
        {
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
            var player = new GameObject("Player");
            // Each tuple holds a suit name, the component class expected for it and the prefab
            // name its bundle must give as the model.
            var suits = new (string suit, Type type, string model)[]
            {
                ("Lumine GI", typeof(LUMINEGI), "LumineGI"),
                ("Aether GI", typeof(AETHERGI), "AetherGI"),
                ("Theresa (Heat of Trifolium) HI3", typeof(THERESAHEATOFTRIFOLIUM), "TheresaHeatOfTrifolium"),
                ("Kiana Kaslana HI3", typeof(KIANAHI3), "KianaHI3"),
                ("Kiana Kaslana (Finality) HI3", typeof(KIANAHOFIHI3), "KianaHoFiHI3"),
                ("Raiden Mei (APHO) HI3", typeof(RAIDENMEIAPHO), "RaidenMeiAPHO"),
                ("Raiden Mei (Origin) HI3", typeof(RAIDENMEIHOOHI3), "RaidenMeiHoOHI3"),
                ("Theresa (Verdant Sky) HI3", typeof(THERESAVERDANTSKYHI3), "TheresaVerdantSkyHI3"),
                ("Fu Hua (Taixuan) HI3", typeof(FUHUATAIXUAN), "FuHuaTaixuan"),
                ("Fu Hua (Sentience) HI3", typeof(FUHUAHOSHI3), "FuHuaHoSHI3"),
                ("Himeko Murata (Rouged) HI3", typeof(HIMEKOROUGEDMAYUMIHI3), "HimekoRougedMayumiHI3"),
                ("Himeko (Star Rail)", typeof(HIMEKOMURATAHSR), "HimekoMurataHSR"),
                ("Elysia HI3", typeof(ELYSIAHI3), "ElysiaHI3"),
                ("Elysia (Miss Pink) HI3", typeof(ELYSIAMAIDHI3), "ElysiaMaidHI3"),
                ("Adam HI3", typeof(ADAMHI3), "AdamHI3"),
                ("Entropy (Female) HI3", typeof(ENTROPYHI3), "EntropyHI3"),
                ("Entropy (Male) HI3", typeof(ENTROPYMAHI3), "EntropyMaHI3"),
                ("Senadina HI3", typeof(SENADINAHI3), "SenadinaHI3"),
                ("Coralie 6626 HI3", typeof(CORALIE6626PLANCKHI3), "Coralie6626PLANCKHI3"),
                ("Erdos Helia HI3", typeof(ERDOSHELIAHI3), "ErdosHeliaHI3"),
                ("Songque HI3", typeof(SONGQUEHI3), "SongqueHI3"),
                ("The Herrscher of Gains", typeof(BUFFPAIMON), "BuffPaimon"),
            };

            foreach (var (suit, type, model) in suits)
            {
                // WearSuit takes off the previous body first, so each suit replaces the last one
                // on the same player.
                var body = ModelReplacementAPI.WearSuit(player, suit);
                Assert.IsType(type, body);
                Assert.Equal(model, body.replacementModel?.name);
            }
            // A suit with no registered class gives null.
            Assert.Null(ModelReplacementAPI.WearSuit(player, "Default"));
        }

        [Fact]
        public void PopulatingAgainKeepsTheLoadedBundle()
        {
            Assets.PopulateAssets();
            var bundle = Assets.MainAssetBundle;

            Assets.PopulateAssets();

            // Same compares references, so a second call that builds a new bundle fails.
            Assert.Same(bundle, Assets.MainAssetBundle);
        }
    }
}
