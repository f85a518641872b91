/*
 * After a character's model data loads, retags transparent hair materials on its child renderers
 * as cutout.
 */
using System;
using System.Linq;
using BepInEx;
using HarmonyLib;
using KKAPI.MainGame;
using KKAPI.Utilities;
using UnityEngine;
using UnityEngine.PostProcessing;

namespace PostProcessingEffectsV3
{
    public class Patch
    {
        [HarmonyPatch(typeof(ChaControl), "LoadCharaFbxData")]
        [HarmonyPostfix]
        static void Postfix(ChaControl __instance)
        {
            foreach (Renderer r in __instance.GetComponentsInChildren<Renderer>())
            {
                // The "hair" match is case-sensitive, and fallback shaders' tags are not searched.
                if (r.sharedMaterial.shader.name.Contains("hair") && r.sharedMaterial.GetTag("RenderType", false) == "Transparent")
                {
                    // Changes the shared material, so every renderer using it gets the new tag.
                    r.sharedMaterial.SetOverrideTag("RenderType", "TransparentCutout");
                }
            }
        }
    }
}
