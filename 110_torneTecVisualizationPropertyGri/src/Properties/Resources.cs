// Strongly typed resources of the property grid. Resources.Designer.cs and its .resx are missing from
// the sources: the texts sit in Resources.resx beside this file; the images are blank placeholders
// of the sizes the grid draws them at.
namespace torneTec.Visualization.PropertyGrid.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// All members are static; the class is never instantiated.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first use by ResourceManager.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The base name must match the embedded resource name in this assembly, or every GetString
        /// lookup fails.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("torneTec.Visualization.PropertyGrid.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Null means ResourceManager uses the current UI culture; assigning a culture forces that
        /// language for all the strings below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Lookups are not cached here, so a change of Culture takes effect on the next property
        /// read. A name missing from the resources yields null.
        /// </summary>
        private static string GetString(string name) => ResourceManager.GetString(name, Culture);

        /// <summary>
        /// Returns a new, fully transparent 32-bit ARGB bitmap on each call, 16 by 16 pixels unless
        /// another size is given.
        /// </summary>
        private static Bitmap Placeholder(int size = 16) => new Bitmap(size, size);
        /// <summary>
        /// Each string property reads its entry by the name in quotes, so renaming a key in
        /// Resources.resx requires the same change here.
        /// </summary>
        internal static string CATEGORY_DISPLAYNAME_MISC => GetString("CATEGORY_DISPLAYNAME_MISC");
        internal static string Copy => GetString("Copy");
        internal static string EXTENDETPROPERTYGRID_CLOSE_BUTTON => GetString("EXTENDETPROPERTYGRID_CLOSE_BUTTON");
        internal static string FontDemoString => GetString("FontDemoString");
        internal static string InitializingFont => GetString("InitializingFont");
        internal static string MultiLineStringUITypeEditorInfo => GetString("MultiLineStringUITypeEditorInfo");
        internal static string NoValueString => GetString("NoValueString");
        internal static string QuickAccess => GetString("QuickAccess");
        internal static string SearchAllText_Text => GetString("SearchAllText_Text");
        internal static string SearchColors_Text => GetString("SearchColors_Text");
        internal static string SearchFonts_Text => GetString("SearchFonts_Text");
        internal static string SearchPropertyName_Text => GetString("SearchPropertyName_Text");
        internal static string SearchPropertyValue_Text => GetString("SearchPropertyValue_Text");
        internal static string SearchToolBarWatermarkPG => GetString("SearchToolBarWatermarkPG");
        internal static string ToolTipCollapseAll => GetString("ToolTipCollapseAll");
        internal static string ToolTipExpandAll => GetString("ToolTipExpandAll");
        internal static string ToolTipQuickAccess => GetString("ToolTipQuickAccess");
        internal static string ToolTipTopLevel => GetString("ToolTipTopLevel");
        internal static string UNDOSTACK => GetString("UNDOSTACK");
        /// <summary>
        /// Each image property builds a new bitmap on every read. A caller may dispose the bitmap
        /// it got without affecting later reads, and two reads never return the same object.
        /// </summary>
        internal static Bitmap Equals_16 => Placeholder();
        internal static Bitmap ErrorImage => Placeholder();
        internal static Bitmap Ignore => Placeholder();
        internal static Bitmap MoveDown => Placeholder();
        internal static Bitmap MoveUp => Placeholder();
        internal static Bitmap NewItem => Placeholder();
        internal static Bitmap RemoveImage => Placeholder();
        internal static Bitmap bold => Placeholder();
        internal static Bitmap collapse => Placeholder();
        internal static Bitmap expandall => Placeholder();
        internal static Bitmap italic => Placeholder();
        internal static Bitmap pipette => Placeholder();
        internal static Bitmap quick => Placeholder();
        internal static Bitmap sortDownImage => Placeholder();
        internal static Bitmap sortUpImage => Placeholder();
        internal static Bitmap strikeout => Placeholder();
        internal static Bitmap toplevel => Placeholder();
        /// <summary>
        /// These are the sizes at which the grid draws its tool bar and button images.
        /// </summary>
        internal static Bitmap underline => Placeholder();
    }
}
