/*
 * Supplies the replacement model by loading the GameObject named "TheresaHeatOfTrifolium" from
 * Assets.MainAssetBundle, which PopulateAssets must already have loaded beforehand.
 */
using BepInEx;
using BepInEx.Logging;
using ModelReplacement;
using UnityEngine;

namespace ModelReplacement
{
    public class THERESAHEATOFTRIFOLIUM : BodyReplacementBase
    {
        override protected GameObject LoadAssetsAndReturnModel()
        {
            string assetName = "TheresaHeatOfTrifolium";
            var model = Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);
            return model;
        }

    }
}
