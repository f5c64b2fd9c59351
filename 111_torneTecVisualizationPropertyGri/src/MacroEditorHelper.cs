namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    ///     Helper class for MacroEditorControlCell.
    /// </summary>
    public class MacroEditorHelper : ComboBoxEditorHelper
    {
    }
}
