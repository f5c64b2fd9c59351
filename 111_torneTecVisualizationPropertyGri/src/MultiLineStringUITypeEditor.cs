using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using torneTec.Visualization.PropertyGrid.Appearance;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides the editing for a string type with an edit button and a textbox.
  /// </summary>
  public class MultiLineStringUITypeEditor : UITypeEditorEx
  {
    private ListBox listBox;
    private string newValue;
    private TextBoxWithWatermark textBox;
    private IWindowsFormsEditorService windowsFormsEditorService;
    private bool writevalue;

    /// <summary>
    /// Gets the value which indicates if word wrap is activated or not.
    /// </summary>
    protected virtual bool WordWrapActivated
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Shows a editing dialog which initializes the textbox with the value from the propertygrid.
    /// After editing the value of the textbox will be saved in the propertygrid.
    /// </summary>   
    public override void EditValue( UITypeEditorExContext context )
    {
      if( ( context == null ) || ( context.Provider == null ) )
      {
        return;
      }

      this.windowsFormsEditorService = context.Provider.GetService(
        typeof( IWindowsFormsEditorService ) ) as IWindowsFormsEditorService;
      this.writevalue = false;

      // Without a property descriptor nothing is edited and context.NewValue stays unchanged.
      if( context.Context != null && context.Context.PropertyDescriptor != null )
      {
        PropertyDescriptor descriptorProperty = context.Context.PropertyDescriptor;

        TypeConverter typeConv = descriptorProperty?.Converter;

        //initialize the textbox with the current value.
        object instance = context.Context.Instance;

        if( instance is object[] )
        {
          instance = ( ( object[] ) instance ).FirstOrDefault();
        }

        object value = descriptorProperty?.GetValue( instance );

        string valueText;

        if( value != null )
        {
          //uses the Converter (particular: which is defined at property) to convert current value to text.
          valueText = typeConv?.ConvertTo( value, typeof( string ) ) as string;
        }
        else
        {
          //otherwise, just uses the value (this one from PropertyGrid).
          valueText = context.Value as string;
        }

        //check if there are certain attribute attached to the property, which is currently discussed.
        //Only one attribute will be used: The MacroAttribute

        AttributeCollection attributes = context.Context.PropertyDescriptor.Attributes;
        MacrosAttribute attrMacro = attributes[typeof( MacrosAttribute )] as MacrosAttribute;
        UIAppearanceAttribute uIAppearanceAttribute = attributes[typeof( UIAppearanceAttribute )] as UIAppearanceAttribute;
        // The appearance type must have a public parameterless constructor and derive from
        // UIAppearance; otherwise no colors or font are applied.
        UIAppearance descriptor = uIAppearanceAttribute != null ? Activator.CreateInstance( uIAppearanceAttribute.AppearanceType ) as UIAppearance : null;
        Color? backColor = descriptor?.BackgroundColor;
        Color? foreColor = descriptor?.ForegroundColor;
        Font font = descriptor?.TextFont;

        // With macros, the text box shares a split view with a macro list; otherwise the text box
        // alone is the dropdown.
        if( attrMacro != null )
        {
          //initialize TextBox with some basic values.
          this.textBox = new TextBoxWithWatermark()
          {
            Multiline = true,
            BorderStyle = BorderStyle.None,
            Text = valueText,
            ScrollBars = ScrollBars.Both,
            WordWrap = this.WordWrapActivated,
          };

          if( backColor.HasValue )
          {
            this.textBox.BackColor = backColor.Value;
          }

          if( foreColor.HasValue )
          {
            this.textBox.ForeColor = foreColor.Value;
          }

          if( font != null )
          {
            this.textBox.Font = font;
          }

          if( context.Context != null && context.Context.PropertyDescriptor != null )
          {
            this.textBox.ReadOnly = context.Context.PropertyDescriptor.IsReadOnly;
            if( this.textBox.ReadOnly )
            {
              this.textBox.ShowWatermark = false;
            }
          }

          //subscribe for events at textbox.
          this.textBox.KeyDown += TextBox_KeyDown;
          this.textBox.TextChanged += TextBox_TextChanged;

          //a list also should be added, so that a user can use certain macros too.

          this.listBox = new ListBox();
          // The macro strings fill the list; InsertMacro only uses items that are non-empty
          // strings.
          this.listBox.Items.AddRange( attrMacro.Macros );
          this.listBox.Dock = DockStyle.Right;
          this.listBox.BorderStyle = BorderStyle.None;
          this.listBox.MouseDoubleClick += listBox_MouseDoubleClick;
          this.listBox.KeyUp += ListBox_KeyUp;

          //creates a panel which contains both, the textbox and the list.
          SplitContainer panel = new SplitContainer()
          {
            MinimumSize = new Size( 400, 200 ),
            SplitterDistance = 250
          };

          //creates a panels which contains the TextBox and the ListBox.
          Panel panelText = new Panel()
          {
            Dock = DockStyle.Fill,
            Padding = new Padding( 5 )
          };

          panelText.Controls.Add( this.textBox );

          Panel panelList = new Panel()
          {
            Dock = DockStyle.Fill,
            Padding = new Padding( 5 )
          };
          panelList.Controls.Add( this.listBox );

          //Node: Due to a bug, if TextBox is not used at panelText, or otherwise, a Dropdown cannot be used anymore!
          //To be more exact: It would work the first time, but not the second time.
          //So the order here must not be changed.
          panel.Panel1.Controls.Add( panelText );
          panel.Panel2.Controls.Add( panelList );

          // Docking is set only after the text box is inside its panel, in line with the required
          // order described above.
          this.textBox.Dock = DockStyle.Fill;
          this.windowsFormsEditorService?.DropDownControl( panel );

          //unsubscribe from events at textbox.
          this.textBox.KeyDown -= TextBox_KeyDown;
          this.textBox.TextChanged -= TextBox_TextChanged;

          // writevalue is reset at the start of each edit; typing or inserting a macro sets it, and
          // Escape clears it.
          if( this.writevalue )
          {
            context.NewValue = this.newValue;
            context.WriteValue = true;
            return;
          }
        }
        else
        {
          //initialize TextBox with some basic values.
          this.textBox = new TextBoxWithWatermark()
          {
            Multiline = true,
            Text = valueText,
            ScrollBars = ScrollBars.Both,
            WordWrap = this.WordWrapActivated,
            MinimumSize = new Size( 300, 200 ),
            BorderStyle = BorderStyle.None
          };

          if( backColor.HasValue )
          {
            this.textBox.BackColor = backColor.Value;
          }

          if( foreColor.HasValue )
          {
            this.textBox.ForeColor = foreColor.Value;
          }

          if( font != null )
          {
            this.textBox.Font = font;
          }

          if( context.Context != null && context.Context.PropertyDescriptor != null )
          {
            this.textBox.ReadOnly = context.Context.PropertyDescriptor.IsReadOnly;
            if( this.textBox.ReadOnly )
            {
              this.textBox.ShowWatermark = false;
            }
          }

          // newValue is seeded with the starting text, so a commit without typing writes the
          // unchanged text.
          this.newValue = this.textBox.Text;

          //subscribe for events at textbox.
          this.textBox.KeyDown += TextBox_KeyDown;
          this.textBox.TextChanged += TextBox_TextChanged;

          this.windowsFormsEditorService?.DropDownControl( this.textBox );

          //unsubscribe from events at textbox.
          this.textBox.KeyDown -= TextBox_KeyDown;
          this.textBox.TextChanged -= TextBox_TextChanged;

          if( this.writevalue )
          {
            context.NewValue = this.newValue;
            context.WriteValue = true;
          }
        }
      }
    }

    /// <summary>
    /// Adds a dialog button to the dialog.
    /// </summary>
    /// <param name="context">The context specifies how the dialog button should be drawn.</param>
    /// <returns>Returns the edit style the editor which is shown using EditValue().</returns>
    public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
    {
      return UITypeEditorEditStyle.DropDown;
    }

    /// <summary>
    /// Insert the doubleclicked macro in the textbox.
    /// </summary>
    private void InsertMacro()
    {
      string macro = this.listBox.SelectedItem as string;
      if( !string.IsNullOrEmpty( macro ) && !this.textBox.ReadOnly )
      {
        int caret = this.textBox.SelectionStart;
        int length = this.textBox.SelectionLength;
        string text = this.textBox.Text;

        // The selected text is replaced by the macro. For example, with "abcdef", caret 2 and
        // length 2, inserting "X" gives "abXef".
        string temp1 = text.Substring( 0, caret );
        string temp2 = text.Substring( caret + length, text.Length - ( caret + length ) );
        this.textBox.Text = temp1 + macro + temp2;

        // The caret is placed right after the inserted macro.
        this.textBox.SelectionStart = temp1.Length + macro.Length;
        // Inserting a macro counts as a change even if TextChanged is not raised.
        this.writevalue = true;
      }
    }

    /// <summary>
    /// Handles the macro insert
    /// </summary>
    private void ListBox_KeyUp( object sender, KeyEventArgs e )
    {
      if( e.KeyCode == Keys.Enter )
      {
        this.InsertMacro();
      }
    }

    /// <summary>
    /// Handles the KeyDown event of the textBox control.
    /// </summary>    
    private void TextBox_KeyDown( object sender, KeyEventArgs e )
    {
      this.textBox.ShowWatermark = false;
      //close the drop down window if the user pressed strg + enter
      if( e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control )
      {
        // The editor service must be present here; if it is missing, this throws a
        // NullReferenceException.
        this.windowsFormsEditorService.CloseDropDown();
      }

      //cancel the editing when the user press ESCAPE
      if( e.KeyCode == Keys.Escape )
      {
        this.writevalue = false;
      }

      this.textBox.ShowWatermark = false;
    }

    /// <summary>
    /// Handles the TextChanged event of the textBox control.
    /// </summary>    
    private void TextBox_TextChanged( object sender, EventArgs e )
    {
      this.newValue = this.textBox.Text;
      // Any text change marks the edit for writing, including one made after Escape was pressed.
      this.writevalue = true;
    }

    /// <summary>
    /// Handles the double click event of the listBox control.
    /// </summary>    
    private void listBox_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      this.InsertMacro();
    }
  }
}
