namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides the editing for a string type with an edit button and a textbox with Wordwrap.
  /// </summary>
  public class MultiLineStringUITypeEditorWithWordWrap:MultiLineStringUITypeEditor
  {
    /// <summary>
    /// Gets the value which indicates if word wrap is activated or not.
    /// </summary>
    protected override bool WordWrapActivated
    {
      get
      {
        // This subclass only turns on word wrap; all editing behavior comes from the base editor.
        return true;
      }
    }
  }
}
