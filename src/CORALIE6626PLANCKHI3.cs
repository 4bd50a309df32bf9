/*
 * Supplies the replacement model by loading the GameObject named "Coralie6626PLANCKHI3" from
 * Assets.MainAssetBundle, which PopulateAssets must already have loaded beforehand.
 */
using BepInEx;
using BepInEx.Logging;
using ModelReplacement;
using UnityEngine;

namespace ModelReplacement
{
    public class CORALIE6626PLANCKHI3 : BodyReplacementBase
    {
        override protected GameObject LoadAssetsAndReturnModel()
        {
            string assetName = "Coralie6626PLANCKHI3";
            var model = Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);
            return model;
        }

    }
}
