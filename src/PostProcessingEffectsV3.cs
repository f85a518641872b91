/*
 * Registers the plug-in with BepInEx and, in Awake, applies the Harmony patch classes Patch and
 * Patch2 under one Harmony ID.
 */
using BepInEx;
using HarmonyLib;

namespace PostProcessingEffectsV3
{
    [BepInPlugin("PostProcessingEffectsV3", "PostProcessingEffectsV3", "3.0")]
    public class PostProcessingEffectsV3 : BaseUnityPlugin
    {
        public static int Downsamplingrate, DSold;

        public void Awake()
        {
            Harmony harmony = new("PostProcessingEffectsV3");
            harmony.CreateClassProcessor(typeof(Patch)).Patch();
            harmony.CreateClassProcessor(typeof(Patch2)).Patch();
        }
    }
}
