/*
 * Supplies the replacement model by loading the GameObject named "BuffPaimon" from the shared
 * bundle; Unity's LoadAsset returns null if no such asset exists.
 */
using BepInEx;
using BepInEx.Logging;
using ModelReplacement;
using UnityEngine;

namespace ModelReplacement
{
    public class BUFFPAIMON : BodyReplacementBase
    {
        override protected GameObject LoadAssetsAndReturnModel()
        {
            string assetName = "BuffPaimon";
            var model = Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);
            return model;
        }

    }
}
