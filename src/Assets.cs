/*
 * Loads one asset bundle, embedded as a manifest resource in this assembly, into a static field
 * that every body replacement class reads. PopulateAssets loads only while that field is null, so
 * repeat calls do nothing.
 */
using BepInEx;
using System;
using System.Reflection;
using UnityEngine;

namespace ModelReplacement
{
    public static class Assets
    {
        public static string mainAssetBundleName = "GenshinHonkaiProtagonists";

        public static AssetBundle MainAssetBundle = null;

        // Retrieves assembly name 
        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");


        // Load all asset bundles into their respective AssetBundle variables
        public static void PopulateAssets()
        {
            if (MainAssetBundle == null)
            {
                Console.WriteLine(GetAssemblyName() + "." + mainAssetBundleName);
                // The resource name is the underscored assembly name, a dot, then
                // mainAssetBundleName, matching the string printed just above.
                using (var assetStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }

    }
}
