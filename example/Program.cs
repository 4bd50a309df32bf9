using System;
using ModelReplacement;
using UnityEngine;

namespace Example
{
    // Does the host's part: the mod loader puts the plugin on a GameObject, then one player puts on
    // each suit named on the command line.
    public static class Program
    {
        public static void Main(string[] args)
        {
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();

            var player = new GameObject("Player");
            foreach (var suit in args)
            {
                var body = ModelReplacementAPI.WearSuit(player, suit);
                if (body == null)
                    Console.WriteLine(suit + ": no model replaces this suit");
                else
                    Console.WriteLine(suit + ": " + body.GetType().Name + " with model " + (body.replacementModel?.name ?? "(none)"));
            }
        }
    }
}
