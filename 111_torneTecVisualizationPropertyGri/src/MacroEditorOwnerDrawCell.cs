namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This class presents an Ownerdraw cell as the table editor cell to be used in the paramter tabs.
    /// </summary>
    /// <remarks>
    /// <para>Part of the MATLAB extension.</para>
    /// </remarks>
    public class MacroEditorOwnerDrawCell : ComboBoxEditorOwnerDrawCell
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MacroEditorOwnerDrawCell"/> class.
        /// </summary>
        public MacroEditorOwnerDrawCell() : base()
        {
        }    
    }
}
