// Stand-in for DevExpress (not served by any registry): members the AUTOSAR compare parts
// (009-016) call. WPF is not run here; this lets the code compile.
namespace DevExpress.Xpf.Core.Native
{
    public static class RenderTextBlock
    {
        public static bool DefaultAllowGlyphRunRendering { get; set; } = true;
    }
}
