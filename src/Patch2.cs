/*
 * Harmony hooks bracket a character screenshot: before capture, the prefix sets the effects'
 * downsampling rate, sets DSold to 1 and turns HDR on for the main camera; after the Lanczos
 * resample step, the postfix sets DSold to 2 and turns HDR off.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using UnityEngine.UI;
using KKAPI;
using KKAPI.MainGame;
using KKAPI.Chara;
using KKAPI.Studio;
using Studio;
using KKAPI.Studio.UI;
using KKAPI.Utilities;
using Manager;
using KKAPI.Maker;
using KKAPI.Maker.UI.Sidebar;
using UnityEngine.Events;
using Localize.Translate;
using KKAPI.Studio.UI.Toolbars;
using Expression;
using Screencap;
using HarmonyLib;

namespace PostProcessingEffectsV3
{
    public class Patch2 : MonoBehaviour
    {
        [HarmonyPatch(typeof(ScreenshotManager), "TakeCharScreenshot")]
        [HarmonyPrefix]

        static void Prefix()
        {
            // Multiplies the configured downscaling factor by the output width relative to the
            // screen width, e.g. factor 2 and width 3840 on a 1920-pixel screen give 4.
            PostProcessingEffectsV3.Downsamplingrate = ScreenshotManager.DownscalingRate.Value * ScreenshotManager.ResolutionX.Value / Screen.width;
            PostProcessingEffectsV3.DSold = 1;
            Camera.main.allowHDR = true;

        }

        [HarmonyPatch(typeof(alphaShot.AlphaShot2), "LanczosTex")]
        [HarmonyPostfix]

        static void Postfix()
        {
            // Paired with the value 1 set in the prefix, so DSold tells whether a capture is in
            // progress.
            PostProcessingEffectsV3.DSold = 2;
            Camera.main.allowHDR = false;

        }
    }
}
