using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a UItypeEditor for Multiline text which shows watermark.
  /// </summary>
  /// <typeparam name="T">Defines the interface which should/(can) provide the data.</typeparam>
  public class MultilineEditControlWithWatermark<T>: UITypeEditorEx where T : IReadOnlyProvider
  {
    private UITypeEditorExContext context;
    private readonly TextBoxWithWatermark textBox =
      new TextBoxWithWatermark()
      {
        Multiline = true,
        BorderStyle = BorderStyle.None,
        ScrollBars = ScrollBars.Both,
        WordWrap = false,
        MinimumSize = new System.Drawing.Size( 300, 200 )
      };

    private string newValue;
    private IWindowsFormsEditorService windowsFormsEditorService;

    /// <summary>
    /// Shows the editor in the dropdown part.
    /// </summary>
    /// <param name="context">The Context for editing the value.</param>
    public override void EditValue( UITypeEditorExContext context )
    {
      if( context?.Provider == null )
      {
        return;
      }

      this.context = context;

      // The editor service is looked up from the provider; if it is missing, no dropdown is shown
      // and the current value is kept.
      this.windowsFormsEditorService = context.Provider.GetService(
      typeof( IWindowsFormsEditorService ) ) as IWindowsFormsEditorService;

      //initialize the text field with the current value.
      object instance = context.Context.Instance;
      if( instance is object[] )
      {
        // With several selected objects, only the first one is used to decide the read-only state.
        instance = ( ( object[] ) instance ).FirstOrDefault();
      }

      IReadOnlyProvider readOnlyProvider = instance as IReadOnlyProvider;
      if( readOnlyProvider != null )
      {
        this.textBox.ReadOnly = readOnlyProvider.IsReadOnly;
      }

      // Line endings are first reduced to "\n" and then all turned into "\r\n", so mixed endings
      // display correctly. For example, "a\nb\r\nc" becomes "a\r\nb\r\nc".
      string valueText = context.Value?.ToString().Replace( "\r\n", "\n" ).Replace( "\n", "\r\n" );

      this.textBox.Text = valueText;

      if( this.textBox.ReadOnly )
      {
        this.textBox.ShowWatermark = false;
      }

      this.newValue = null;

      //subscribe for events at textbox.
      this.textBox.KeyDown += TextBoxKeyDown;
      this.textBox.TextChanged += TextBoxTextChanged;

      // WriteValue starts true, so closing the dropdown commits the text unless Escape set it to
      // false.
      this.context.WriteValue = true;

      // DropDownControl blocks until the dropdown closes, so the handlers are removed and the
      // value is read only after the user finishes.
      this.windowsFormsEditorService?.DropDownControl( textBox );

      //unsubscribe from events at textbox.
      this.textBox.TextChanged -= TextBoxTextChanged;
      this.textBox.KeyDown -= TextBoxKeyDown;

      // The text box is a shared field of this editor, so newValue is reset at the start of each
      // edit. If no text changed during this edit, the old value is kept.
      context.NewValue = this.newValue ?? context.Value;
    }

    /// <summary>
    /// Adds a dialog button to the dialog.
    /// </summary>
    /// <param name="context">The context specifies how the dialog button should be drawn.</param>
    /// <returns>Returns the edit style the editor which is shown using EditValue().</returns>
    public override UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
    {
      return UITypeEditorEditStyle.DropDown;
    }

    /// <summary>
    /// Handles the KeyDown event of the textBox control.
    /// </summary>    
    private void TextBoxKeyDown( object sender, KeyEventArgs e )
    {
      this.textBox.ShowWatermark = false;

      //close the drop down window if the user pressed "CTRL + Enter".
      if( Keys.Enter == e.KeyCode && ( Keys.Control == e.Modifiers ) )
      {
        // Ctrl+Enter commits, and the service is looked up from the descriptor context here, not
        // from the provider.
        this.context.WriteValue = true;

        ( context.Context.GetService( typeof( IWindowsFormsEditorService ) ) as IWindowsFormsEditorService )?.CloseDropDown();
      }

      //cancel editing using ESC
      if( Keys.Escape == e.KeyCode )
      {
        // Escape only marks the edit as discarded; the dropdown itself handles closing.
        this.context.WriteValue = false;
      }
    }

    /// <summary>
    /// Handles the TextChanged event of the textBox control.
    /// </summary>    
    private void TextBoxTextChanged( object sender, EventArgs e )
    {
      this.newValue = this.textBox.Text;
    }
  }
}
