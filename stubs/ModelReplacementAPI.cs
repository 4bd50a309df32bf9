// Stand-in for the model replacement library, another mod that can't be had here: it keeps each
// suit's registered class, and WearSuit stands for a player putting on a suit in the game.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suitReplacements = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitNameToReplace, Type bodyReplacementType)
        {
            suitReplacements[suitNameToReplace] = bodyReplacementType;
        }

        // Takes off the body replacement the player wears, then puts on the class registered for
        // the suit, if any, and returns it.
        public static BodyReplacementBase WearSuit(GameObject player, string suitName)
        {
            player.components.RemoveAll(component => component is BodyReplacementBase);
            return suitReplacements.TryGetValue(suitName, out var type) ? (BodyReplacementBase)player.AddComponent(type) : null;
        }
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        public GameObject replacementModel { get; private set; }

        protected abstract GameObject LoadAssetsAndReturnModel();

        protected virtual void Awake()
        {
            replacementModel = LoadAssetsAndReturnModel();
        }
    }
}
