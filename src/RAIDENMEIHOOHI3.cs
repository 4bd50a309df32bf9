/*
 * Supplies the replacement model by loading the GameObject named "RaidenMeiHoOHI3" from
 * Assets.MainAssetBundle, which PopulateAssets must already have loaded.
 */
using BepInEx;
using BepInEx.Logging;
using ModelReplacement;
using UnityEngine;

namespace ModelReplacement
{
    public class RAIDENMEIHOOHI3 : BodyReplacementBase
    {
        override protected GameObject LoadAssetsAndReturnModel()
        {
            string assetName = "RaidenMeiHoOHI3";
            var model = Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);
            return model;
        }

    }
}
