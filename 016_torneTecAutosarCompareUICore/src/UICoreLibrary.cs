using DevExpress.Xpf.Core.Native;

namespace torneTec.AutosarCompare.UICore
{
    /// <summary>
    /// Class to initialize the 'UICore' assembly.
    /// </summary>
    public class UICoreLibrary
    {
        /// <summary>
        /// Changes a static, process-wide DevExpress default, so one call affects the whole
        /// application.
        /// </summary>
        public static void Init()
        {
            // Disabled the GlyphRunRendering for DevEx bindings, it crashes with many non leftToRight languages like hindi, arabic...
            RenderTextBlock.DefaultAllowGlyphRunRendering = false;
        }
    }
}
