/*
 * Runs the plug-in outside the game: it applies its patches, builds a character with one
 * transparent material per shader-name argument and prints those materials, then runs the
 * screenshot calls and prints the plug-in's static fields and the camera's HDR flag.
 */
#:project ../src/PostProcessingEffectsV3.csproj
#:property PublishAot=false
// Plays the host's part.
using Screencap;
using UnityEngine;
using Plugin = PostProcessingEffectsV3.PostProcessingEffectsV3;

new Plugin().Awake();
ChaControl chara = new();
foreach (string name in args[3..])
{
    Material material = new() { shader = new() { name = name } };
    material.SetOverrideTag("RenderType", "Transparent");
    chara.components.Add(new Renderer { sharedMaterial = material });
}
chara.LoadCharaFbxData();
foreach (Renderer r in chara.GetComponentsInChildren<Renderer>())
    Console.WriteLine(r.sharedMaterial.shader.name + " " + r.sharedMaterial.GetTag("RenderType", false));
// The first three arguments must be integers, or int.Parse throws.
Screen.width = int.Parse(args[0]);
ScreenshotManager.DownscalingRate.Value = int.Parse(args[1]);
ScreenshotManager.ResolutionX.Value = int.Parse(args[2]);
ScreenshotManager.TakeCharScreenshot();
Console.WriteLine($"Downsamplingrate {Plugin.Downsamplingrate} DSold {Plugin.DSold} HDR {Camera.main.allowHDR}");
alphaShot.AlphaShot2.LanczosTex();
Console.WriteLine($"DSold {Plugin.DSold} HDR {Camera.main.allowHDR}");
