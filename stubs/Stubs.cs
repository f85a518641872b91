// Plain stand-ins for Unity, BepInEx, the game and its Screencap plug-in.

namespace UnityEngine
{
    /// <summary>
    /// Stands in for the engine, loader and game types the example touches, mostly as bare fields
    /// and empty methods.
    /// </summary>
    public class MonoBehaviour
    {
        public List<object> components = new();
        public IEnumerable<T> GetComponentsInChildren<T>() => components.OfType<T>();
    }
    public class Renderer { public Material sharedMaterial; }
    public class Shader { public string name; }
    public class Material
    {
        public Shader shader;
        Dictionary<string, string> tags = new();
        /// <summary>
        /// The searchFallbacks argument is ignored here, whereas Unity can also search the shader's
        /// fallbacks for the tag.
        /// </summary>
        public string GetTag(string tag, bool searchFallbacks) => tags.GetValueOrDefault(tag, "");
        public void SetOverrideTag(string tag, string value) => tags[tag] = value;
    }
    public class Camera { public static Camera main = new(); public bool allowHDR; }
    /// <summary>
    /// This field can be set here, unlike Unity's read-only Screen.width.
    /// </summary>
    public class Screen { public static int width; }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
}

namespace BepInEx.Configuration { public class ConfigEntry<T> { public T Value; } }

public class ChaControl : UnityEngine.MonoBehaviour { public void LoadCharaFbxData() { } }

namespace Screencap
{
    public class ScreenshotManager
    {
        public static BepInEx.Configuration.ConfigEntry<int> DownscalingRate = new(), ResolutionX = new();
        public static void TakeCharScreenshot() { }
    }
}

namespace alphaShot { public class AlphaShot2 { public static void LanczosTex() { } } }

// Namespaces only named in usings.
namespace UnityEngine.PostProcessing { class Empty { } }
namespace UnityEngine.UI { class Empty { } }
namespace UnityEngine.Events { class Empty { } }
namespace KKAPI.MainGame { class Empty { } }
namespace KKAPI.Utilities { class Empty { } }
namespace KKAPI.Chara { class Empty { } }
namespace KKAPI.Studio.UI.Toolbars { class Empty { } }
namespace KKAPI.Maker.UI.Sidebar { class Empty { } }
namespace Studio { class Empty { } }
namespace Manager { class Empty { } }
namespace Localize.Translate { class Empty { } }
namespace Expression { class Empty { } }
