/*
 * Holds one color as separate hue, saturation, lumination and alpha fields, plus a flag that says
 * whether any color is set, and keeps a group of child editors in step with it. Changes come from
 * the property setters, the child selectors, the RGB and hex text boxes and a screen pipette, and
 * each one ends in OnSelectedColorChanged. That method pushes the values back into the children
 * while ignoreEvent is set, so their change handlers don't feed back, and then raises
 * SelectedColorChanged. Enter and Escape in child controls, Enter on the control itself, and
 * double-clicks raise ColorAccepted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid.HelperClass;

public class ColorPicker : UserControl
{
    private int alpha;
    private double hue;
    /// <summary>
    /// True only while OnSelectedColorChanged writes into the child controls; handlers that check
    /// it return early, so those writes don't call back into the setters.
    /// </summary>
    private bool ignoreEvent;
    private double lumination;
    private double saturatin;
    /// <summary>
    /// When false, SelectedColor reads as null even though the component fields still hold the last
    /// values.
    /// </summary>
    private bool valueAvailable;
    private IContainer components;
    private HSLSelector hslSelector1;
    private AlphaSelector alphaSelector1;
    private TextBox textBoxRed;
    private TextBox textBoxGreen;
    private TextBox textBoxBlue;
    private TextBox textBoxAlpha;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private CurrentColor currentColor1;
    private PredefinedColor predefinedColor1;
    private HueSelector hueSelector1;
    private AdditionalColorSelector additionalColorSelector;
    private TextBox textBoxHex;
    private Label label5;
    private Panel panelPipette;

    /// <summary>
    /// Each child's change handler is attached in InitializeComponent after that child's initial
    /// values are set, so the picker starts with no color (valueAvailable false).
    /// </summary>
    public ColorPicker()
    {
        InitializeComponent();
    }

    public event EventHandler? ColorAccepted;

    public event EventHandler? SelectedColorChanged;

    public Tuple<Color, float>[]? AdditionalColors
    {
        get => additionalColorSelector.Colors;
        set => additionalColorSelector.Colors = value;
    }

    public bool AdditionalColorsAvailable
    {
        get => additionalColorSelector.Visible;
        set
        {
            // The additional colors are only shown when this is true, and
            // AdditionalColorSelectorColorSelectionChanged ignores their selection while they are
            // hidden.
            if (value != additionalColorSelector.Visible)
            {
                additionalColorSelector.Visible = value;
            }
        }
    }

    public int Alpha
    {
        get => alpha;
        set
        {
            if (alpha == value)
            {
                return;
            }
            // With no color yet, red is set first so the new alpha has a color to apply to; this
            // raises one change event before the alpha is stored and a second one after.
            if (!valueAvailable)
            {
                SelectedColor = Color.Red;
            }

            alpha = value;
            OnSelectedColorChanged(new());
        }
    }

    public bool AlphaSupported
    {
        get => alphaSelector1.Visible;
        set
        {
            if (value == alphaSelector1.Visible)
            {
                return;
            }
            alphaSelector1.Visible = value;
            // The control is widened or narrowed by the alpha strip's width, and MaximumSize is
            // pinned to the result; with a 30-pixel strip, a width of 436 becomes 466.
            if (value)
            {
                Size = new(Size.Width + alphaSelector1.Width, Size.Height);
                MaximumSize = Size;
            }
            else
            {
                Size = new(Size.Width - alphaSelector1.Width, Size.Height);
                MaximumSize = Size;
            }
            textBoxAlpha.Visible = value;
            label4.Visible = value;
        }
    }

    public double Hue
    {
        get => hue;
        set
        {
            // Comparing against double.Epsilon skips only values that are practically identical,
            // so almost any new value goes on to raise a change.
            if (Math.Abs(hue - value) < double.Epsilon)
            {
                return;
            }

            if (!valueAvailable)
            {
                SelectedColor = Color.Red;
            }

            hue = value;
            OnSelectedColorChanged(new());
        }
    }

    public double Lumination
    {
        get => lumination;
        set
        {
            if (Math.Abs(lumination - value) < double.Epsilon)
            {
                return;
            }

            if (!valueAvailable)
            {
                SelectedColor = Color.Red;
            }

            lumination = value;
            OnSelectedColorChanged(new());
        }
    }

    public double Saturatin
    {
        get => saturatin;
        set
        {
            if (Math.Abs(saturatin - value) < double.Epsilon)
            {
                return;
            }

            if (!valueAvailable)
            {
                SelectedColor = Color.Red;
            }

            saturatin = value;
            OnSelectedColorChanged(new());
        }
    }

    public Color? SelectedColor
    {
        get
        {
            if (!valueAvailable)
            {
                return null;
            }

            // The color is rebuilt from the stored components on every read, and alpha is applied
            // only when AlphaSupported is true.
            Color c = ColorExtension.ColorFromHSV(hue, saturatin, lumination);
            if (AlphaSupported)
            {
                c = Color.FromArgb(alpha, c);
            }

            return c;
        }
        set
        {
            if (value.HasValue)
            {
                // The fields are written through out parameters, not through the Hue, Saturatin
                // and Lumination setters, so only the single event at the end is raised. Alpha is
                // taken from the value only when AlphaSupported is true; otherwise the previous
                // alpha stays.
                ColorExtension.ColorToHSV(value.Value, out hue, out saturatin, out lumination);
                if (AlphaSupported)
                {
                    alpha = value.Value.A;
                }

                valueAvailable = true;
            }
            else
            {
                valueAvailable = false;
            }
            OnSelectedColorChanged(new());
        }
    }

    private string SelectedColorARGBString
    {
        get
        {
            if (SelectedColor.HasValue)
            {
                if (AlphaSupported)
                {
                    // The "X" format gives uppercase hex with no zero padding; opaque red gives
                    // "FFFF0000".
                    return SelectedColor.Value.ToArgb().ToString("X");
                }

                // Alpha is forced to 0 so that only RGB digits remain, and leading zeros vanish:
                // red gives "FF0000" and pure blue just "FF".
                Color c = Color.FromArgb(0, SelectedColor.Value);
                return c.ToArgb().ToString("X");
            }

            return string.Empty;
        }
    }

    internal void OnColorAccepted(EventArgs e)
    {
        if (ColorAccepted != null)
        {
            ColorAccepted(this, e);
        }
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        // The pipette icon is hidden while the control is disabled.
        panelPipette.BackgroundImage = Enabled ? Resources.pipette : null;
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);

        if (e.KeyCode != Keys.Enter)
        {
            return;
        }

        OnColorAccepted(new());
        e.Handled = true;
    }

    private void ActivatePipette()
    {
        // Screen sampling is only hooked between MouseDown and MouseUp on the pipette panel, so
        // the color follows the cursor only while the button is held.
        panelPipette.MouseMove += PanelPipette_MouseMove;
        panelPipette.Cursor = Cursors.Cross;
    }

    private void AdditionalColorSelectorColorSelectionChanged(object? sender, EventArgs e)
    {
        if (AdditionalColorsAvailable)
        {
            SelectedColor = additionalColorSelector.SelectedColor;
        }
    }

    private void AlphaSelectorAlphaChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }
        if (AlphaSupported)
        {
            // The strip's alpha goes through the Alpha setter, so it is ignored when alpha is not
            // supported.
            Alpha = alphaSelector1.Alpha;
        }
    }

    private void ControlsKeyUp(object? sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
            // Escape raises ColorAccepted the same way Enter does; this handler has no path that
            // cancels the pick.
            case Keys.Escape:
                OnColorAccepted(new());
                break;
        }
    }

    private void ControlsMouseDoubleClick(object? sender, MouseEventArgs e)
    {
        OnColorAccepted(e);
    }

    private void DeactivatePipette()
    {
        panelPipette.MouseMove -= PanelPipette_MouseMove;
        panelPipette.Cursor = Cursors.Default;
    }

    private void HslSelectorColorChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        // With no color yet, the seed takes hue from the HSL selector too; after that only
        // lumination and saturation are copied, because hue belongs to the hue strip.
        if (!valueAvailable)
        {
            SelectedColor = ColorExtension.ColorFromHSV(hslSelector1.Hue, hslSelector1.Saturation, hslSelector1.Lumination);
        }
        lumination = hslSelector1.Lumination;
        saturatin = hslSelector1.Saturation;
        OnSelectedColorChanged(new());
    }

    private void HueSelectorHueChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }
        Hue = hueSelector1.Hue;
    }

    private void OnSelectedColorChanged(EventArgs e)
    {
        // Set before the children are written so that their change events, such as the text boxes'
        // TextChanged, return at once.
        ignoreEvent = true;

        if (valueAvailable)
        {
            hslSelector1.Hue = Hue;
            hslSelector1.Saturation = Saturatin;
            hslSelector1.Lumination = Lumination;
            hueSelector1.Hue = Hue;
            alphaSelector1.Alpha = Alpha;
            Color? clr = SelectedColor;
            if (clr.HasValue)
            {
                currentColor1.Color = clr.Value;
                textBoxAlpha.Text = clr.Value.A.ToString(CultureInfo.CurrentCulture);
                textBoxRed.Text = clr.Value.R.ToString(CultureInfo.CurrentCulture);
                textBoxGreen.Text = clr.Value.G.ToString(CultureInfo.CurrentCulture);
                textBoxBlue.Text = clr.Value.B.ToString(CultureInfo.CurrentCulture);

                // The hex box is not overwritten while it has focus, so the user's partial input
                // and caret stay in place.
                if (!textBoxHex.Focused)
                {
                    textBoxHex.Text = SelectedColorARGBString;
                }
                predefinedColor1.NewColor = clr.Value;
            }
        }
        ignoreEvent = false;

        // This runs after ignoreEvent has been reset, so it is not covered by that guard.
        if (AdditionalColorsAvailable)
        {
            if (SelectedColor.HasValue)
            {
                additionalColorSelector.SelectedColor = SelectedColor.Value;
            }
        }
        if (SelectedColorChanged != null)
        {
            SelectedColorChanged(this, e);
        }
    }

    private void PanelPipette_MouseDown(object? sender, MouseEventArgs e)
    {
        ActivatePipette();
    }

    private void PanelPipette_MouseMove(object? sender, MouseEventArgs e)
    {
        // A window DC for a zero handle covers the whole screen. The cursor position is converted
        // from logical to physical pixels so that the sample matches the pixel under the pointer
        // on scaled displays.
        nint hdc = NativeMethods.GetWindowDC(IntPtr.Zero);
        Point pt = DPIAwareScalingHelper.GetPysicalSceenPointFromLocigalScreenPoint(Cursor.Position);
        Color color = Color.FromArgb((int)NativeMethods.GetPixel(hdc, pt.X, pt.Y));
        // GetPixel returns a COLORREF with red in the low byte, so Color.FromArgb reads red and
        // blue swapped; they are swapped back here and the result is made fully opaque.
        SelectedColor = Color.FromArgb(255, color.B, color.G, color.R);
        NativeMethods.ReleaseDC(IntPtr.Zero, hdc);
    }

    private void PanelPipette_MouseUp(object? sender, MouseEventArgs e)
    {
        DeactivatePipette();
    }

    private void PredefinedColorSelectedColorChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }
        SelectedColor = predefinedColor1.SelectedColor;
    }

    private void TextBoxAlphaTextChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        // A black base is set first so that a single channel edit has the other channels to keep.
        if (!SelectedColor.HasValue)
        {
            SelectedColor = Color.Black;
        }

        // Text that doesn't parse, such as an empty box during editing, leaves the color as it is.
        if (!int.TryParse(textBoxAlpha.Text, out int value))
        {
            return;
        }

        // Out-of-range input is clamped; typing "300" stores 255, and the refresh that follows
        // rewrites the box to "255".
        value = Math.Min(Math.Max(value, 0), 255);
        // This goes through the SelectedColor setter, which stores the new alpha only when
        // AlphaSupported is true.
        SelectedColor = Color.FromArgb(value, SelectedColor.Value.R, SelectedColor.Value.G, SelectedColor.Value.B);
    }

    private void TextBoxBlueTextChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        if (!SelectedColor.HasValue)
        {
            SelectedColor = Color.Black;
        }

        if (!int.TryParse(textBoxBlue.Text, out int value))
        {
            return;
        }

        value = Math.Min(Math.Max(value, 0), 255);
        SelectedColor = Color.FromArgb(SelectedColor.Value.A, SelectedColor.Value.R, SelectedColor.Value.G, value);
    }

    private void TextBoxGreenTextChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        if (!SelectedColor.HasValue)
        {
            SelectedColor = Color.Black;
        }

        if (!int.TryParse(textBoxGreen.Text, out int value))
        {
            return;
        }

        value = Math.Min(Math.Max(value, 0), 255);
        SelectedColor = Color.FromArgb(SelectedColor.Value.A, SelectedColor.Value.R, value, SelectedColor.Value.B);
    }

    private void TextBoxHex_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
        {
            // Letters and digits that are not hex digits are rejected, and hex letters are
            // uppercased. Other keys, such as Backspace, pass through unchanged.
            if (!(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' }).Contains(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }

            return;
        }
    }

    private void TextBoxHex_TextChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        if (string.IsNullOrEmpty(textBoxHex.Text))
        {
            // An empty box sets the all-zero ARGB value, which gives black, and also transparent
            // when alpha is supported.
            SelectedColor = Color.FromArgb(0);
            return;
        }

        if (!SelectedColor.HasValue)
        {
            SelectedColor = Color.Black;
        }

        if (int.TryParse(textBoxHex.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int value))
        {
            // Color.FromArgb(int) reads the top byte as alpha, so values above 0xFFFFFF are
            // refused without alpha support. With alpha support, "FF0000" parses to 0x00FF0000 and
            // gives fully transparent red.
            if (AlphaSupported || value <= 0xFFFFFF)
            {
                SelectedColor = Color.FromArgb(value);
            }
            // The text is normalized to the canonical string and the caret is restored; typing
            // "0FF" without alpha gives blue and becomes "FF". Setting Text runs this handler
            // again, and it stops because the text now matches.
            if (SelectedColor.HasValue && textBoxHex.Text != SelectedColorARGBString)
            {
                int selStart = textBoxHex.SelectionStart;
                textBoxHex.Text = SelectedColorARGBString;
                textBoxHex.SelectionStart = selStart;
            }
            return;
        }

        // Text that doesn't parse, for example nine hex digits that overflow an int, is replaced
        // with the current color's string.
        if (SelectedColor.HasValue)
        {
            int selStart = textBoxHex.SelectionStart;
            textBoxHex.Text = SelectedColorARGBString;
            textBoxHex.SelectionStart = selStart;
        }
    }

    private void TextBoxKeyPress(object? sender, KeyPressEventArgs e)
    {
        // Only digits and control characters such as Backspace get through; the minus sign counts
        // as punctuation and is blocked.
        if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsPunctuation(e.KeyChar))
        {
            e.Handled = true;
        }
    }

    private void TextBoxRedTextChanged(object? sender, EventArgs e)
    {
        if (ignoreEvent)
        {
            return;
        }

        if (!SelectedColor.HasValue)
        {
            SelectedColor = Color.Black;
        }

        if (!int.TryParse(textBoxRed.Text, out int value))
        {
            return;
        }

        value = Math.Min(Math.Max(value, 0), 255);
        SelectedColor = Color.FromArgb(SelectedColor.Value.A, value, SelectedColor.Value.G, SelectedColor.Value.B);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a five-column table layout. The HSL square, hue strip and alpha strip sit in columns
    /// 0 to 2 and span seven rows; the labels sit in column 3 and the text boxes in column 4; the
    /// predefined and additional color rows span all five columns in rows 7 and 8.
    /// </summary>
    private void InitializeComponent()
    {
        this.textBoxRed = new TextBox();
        this.textBoxGreen = new TextBox();
        this.textBoxBlue = new TextBox();
        this.textBoxAlpha = new TextBox();
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.alphaSelector1 = new AlphaSelector();
        this.label2 = new Label();
        this.hslSelector1 = new HSLSelector();
        this.label3 = new Label();
        this.label4 = new Label();
        this.predefinedColor1 = new PredefinedColor();
        this.hueSelector1 = new HueSelector();
        this.additionalColorSelector = new AdditionalColorSelector();
        this.textBoxHex = new TextBox();
        this.label5 = new Label();
        this.panelPipette = new Panel();
        this.currentColor1 = new CurrentColor();
        this.label1 = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // textBoxRed
        // 
        this.textBoxRed.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right);
        this.textBoxRed.Location = new Point(334, 3);
        this.textBoxRed.Name = "textBoxRed";
        this.textBoxRed.Size = new Size(86, 20);
        this.textBoxRed.TabIndex = 2;
        this.textBoxRed.TextChanged += TextBoxRedTextChanged;
        this.textBoxRed.KeyPress += TextBoxKeyPress;
        this.textBoxRed.KeyUp += ControlsKeyUp;
        // 
        // textBoxGreen
        // 
        this.textBoxGreen.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right);
        this.textBoxGreen.Location = new Point(334, 29);
        this.textBoxGreen.Name = "textBoxGreen";
        this.textBoxGreen.Size = new Size(86, 20);
        this.textBoxGreen.TabIndex = 3;
        this.textBoxGreen.TextChanged += TextBoxGreenTextChanged;
        this.textBoxGreen.KeyPress += TextBoxKeyPress;
        this.textBoxGreen.KeyUp += ControlsKeyUp;
        // 
        // textBoxBlue
        // 
        this.textBoxBlue.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right);
        this.textBoxBlue.Location = new Point(334, 55);
        this.textBoxBlue.Name = "textBoxBlue";
        this.textBoxBlue.Size = new Size(86, 20);
        this.textBoxBlue.TabIndex = 4;
        this.textBoxBlue.TextChanged += TextBoxBlueTextChanged;
        this.textBoxBlue.KeyPress += TextBoxKeyPress;
        this.textBoxBlue.KeyUp += ControlsKeyUp;
        // 
        // textBoxAlpha
        // 
        this.textBoxAlpha.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right);
        this.textBoxAlpha.Location = new Point(334, 81);
        this.textBoxAlpha.Name = "textBoxAlpha";
        this.textBoxAlpha.Size = new Size(86, 20);
        this.textBoxAlpha.TabIndex = 5;
        this.textBoxAlpha.TextChanged += TextBoxAlphaTextChanged;
        this.textBoxAlpha.KeyPress += TextBoxKeyPress;
        this.textBoxAlpha.KeyUp += ControlsKeyUp;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.alphaSelector1, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.textBoxAlpha, 4, 3);
        this.tableLayoutPanel1.Controls.Add(this.label2, 3, 1);
        this.tableLayoutPanel1.Controls.Add(this.hslSelector1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.textBoxBlue, 4, 2);
        this.tableLayoutPanel1.Controls.Add(this.label3, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.textBoxGreen, 4, 1);
        this.tableLayoutPanel1.Controls.Add(this.label4, 3, 3);
        this.tableLayoutPanel1.Controls.Add(this.predefinedColor1, 0, 7);
        this.tableLayoutPanel1.Controls.Add(this.hueSelector1, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.additionalColorSelector, 0, 8);
        this.tableLayoutPanel1.Controls.Add(this.textBoxHex, 4, 5);
        this.tableLayoutPanel1.Controls.Add(this.label5, 3, 5);
        this.tableLayoutPanel1.Controls.Add(this.textBoxRed, 4, 0);
        this.tableLayoutPanel1.Controls.Add(this.panelPipette, 3, 6);
        this.tableLayoutPanel1.Controls.Add(this.currentColor1, 4, 6);
        this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
        this.tableLayoutPanel1.Location = new Point(5, 5);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 9;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(423, 313);
        this.tableLayoutPanel1.TabIndex = 9;
        // 
        // alphaSelector1
        // 
        this.alphaSelector1.Alpha = 0;
        this.alphaSelector1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)));
        this.alphaSelector1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.alphaSelector1.Location = new Point(251, 5);
        this.alphaSelector1.Margin = new Padding(5, 5, 5, 8);
        this.alphaSelector1.Name = "alphaSelector1";
        this.tableLayoutPanel1.SetRowSpan(this.alphaSelector1, 7);
        this.alphaSelector1.SelectedColor = Color.Empty;
        this.alphaSelector1.Size = new Size(30, 198);
        this.alphaSelector1.TabIndex = 4;
        this.alphaSelector1.TabStop = false;
        this.alphaSelector1.AlphaChanged += AlphaSelectorAlphaChanged;
        this.alphaSelector1.KeyUp += ControlsKeyUp;
        this.alphaSelector1.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Left;
        this.label2.AutoSize = true;
        this.label2.Location = new Point(289, 32);
        this.label2.Name = "label2";
        this.label2.Size = new Size(39, 13);
        this.label2.TabIndex = 1;
        this.label2.Text = "Green:";
        // 
        // hslSelector1
        // 
        this.hslSelector1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.hslSelector1.Hue = 0d;
        this.hslSelector1.Location = new Point(3, 3);
        this.hslSelector1.Lumination = 1d;
        this.hslSelector1.MinimumSize = new Size(150, 150);
        this.hslSelector1.Name = "hslSelector1";
        this.tableLayoutPanel1.SetRowSpan(this.hslSelector1, 7);
        this.hslSelector1.Saturation = 1d;
        this.hslSelector1.SelectedColor = Color.FromArgb(255, 0, 0);
        this.hslSelector1.Size = new Size(200, 200);
        this.hslSelector1.TabIndex = 0;
        this.hslSelector1.TabStop = false;
        this.hslSelector1.SelectedColorChanged += HslSelectorColorChanged;
        this.hslSelector1.KeyUp += ControlsKeyUp;
        this.hslSelector1.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.Left;
        this.label3.AutoSize = true;
        this.label3.Location = new Point(289, 58);
        this.label3.Name = "label3";
        this.label3.Size = new Size(31, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "Blue:";
        // 
        // label4
        // 
        this.label4.Anchor = AnchorStyles.Left;
        this.label4.AutoSize = true;
        this.label4.Location = new Point(289, 84);
        this.label4.Name = "label4";
        this.label4.Size = new Size(37, 13);
        this.label4.TabIndex = 3;
        this.label4.Text = "Alpha:";
        // 
        // predefinedColor1
        // 
        this.predefinedColor1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.predefinedColor1.AutoSize = true;
        this.predefinedColor1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.SetColumnSpan(this.predefinedColor1, 5);
        this.predefinedColor1.Location = new Point(5, 216);
        this.predefinedColor1.Margin = new Padding(5);
        this.predefinedColor1.MinimumSize = new Size(60, 36);
        this.predefinedColor1.Name = "predefinedColor1";
        this.predefinedColor1.NewColor = Color.Empty;
        this.predefinedColor1.Size = new Size(413, 36);
        this.predefinedColor1.TabIndex = 10;
        this.predefinedColor1.SelectedColorChanged += PredefinedColorSelectedColorChanged;
        this.predefinedColor1.KeyUp += ControlsKeyUp;
        this.predefinedColor1.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // hueSelector1
        // 
        this.hueSelector1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.hueSelector1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.hueSelector1.Hue = 0d;
        this.hueSelector1.Location = new Point(211, 5);
        this.hueSelector1.Lumination = 1d;
        this.hueSelector1.Margin = new Padding(5, 5, 5, 8);
        this.hueSelector1.Name = "hueSelector1";
        this.tableLayoutPanel1.SetRowSpan(this.hueSelector1, 7);
        this.hueSelector1.Saturation = 1d;
        this.hueSelector1.Size = new Size(30, 198);
        this.hueSelector1.TabIndex = 11;
        this.hueSelector1.HueChanged += HueSelectorHueChanged;
        this.hueSelector1.KeyUp += ControlsKeyUp;
        this.hueSelector1.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // additionalColorSelector
        // 
        this.additionalColorSelector.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.additionalColorSelector.AutoSize = true;
        this.additionalColorSelector.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.additionalColorSelector.Colors = null;
        this.tableLayoutPanel1.SetColumnSpan(this.additionalColorSelector, 5);
        this.additionalColorSelector.Location = new Point(3, 260);
        this.additionalColorSelector.MinimumSize = new Size(300, 50);
        this.additionalColorSelector.Name = "additionalColorSelector";
        this.additionalColorSelector.SelectedColor = Color.Red;
        this.additionalColorSelector.Size = new Size(417, 50);
        this.additionalColorSelector.TabIndex = 12;
        this.additionalColorSelector.ColorSelectionChanged += AdditionalColorSelectorColorSelectionChanged;
        this.additionalColorSelector.KeyUp += ControlsKeyUp;
        this.additionalColorSelector.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // textBoxHex
        // 
        this.textBoxHex.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.textBoxHex.Location = new Point(334, 117);
        this.textBoxHex.Name = "textBoxHex";
        this.textBoxHex.Size = new Size(86, 20);
        this.textBoxHex.TabIndex = 6;
        this.textBoxHex.TextChanged += TextBoxHex_TextChanged;
        this.textBoxHex.KeyPress += TextBoxHex_KeyPress;
        this.textBoxHex.KeyUp += ControlsKeyUp;
        // 
        // label5
        // 
        this.label5.Anchor = AnchorStyles.Left;
        this.label5.AutoSize = true;
        this.label5.Location = new Point(289, 120);
        this.label5.Name = "label5";
        this.label5.Size = new Size(29, 13);
        this.label5.TabIndex = 14;
        this.label5.Text = "Hex:";
        // 
        // panelPipette
        // 
        this.panelPipette.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panelPipette.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.panelPipette.BackgroundImage = Resources.pipette;
        this.panelPipette.BackgroundImageLayout = ImageLayout.Center;
        this.panelPipette.Location = new Point(312, 146);
        this.panelPipette.Margin = new Padding(3, 6, 3, 3);
        this.panelPipette.MaximumSize = new Size(16, 16);
        this.panelPipette.Name = "panelPipette";
        this.panelPipette.Size = new Size(16, 16);
        this.panelPipette.TabIndex = 16;
        this.panelPipette.MouseDown += PanelPipette_MouseDown;
        this.panelPipette.MouseUp += PanelPipette_MouseUp;
        // 
        // currentColor1
        // 
        this.currentColor1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.currentColor1.Color = null;
        this.currentColor1.Location = new Point(334, 143);
        this.currentColor1.MinimumSize = new Size(50, 50);
        this.currentColor1.Name = "currentColor1";
        this.currentColor1.Size = new Size(84, 65);
        this.currentColor1.TabIndex = 9;
        this.currentColor1.TabStop = false;
        this.currentColor1.MouseDoubleClick += ControlsMouseDoubleClick;
        // 
        // label1
        // 
        this.label1.Anchor = AnchorStyles.Left;
        this.label1.AutoSize = true;
        this.label1.Location = new Point(289, 6);
        this.label1.Name = "label1";
        this.label1.Size = new Size(30, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Red:";
        // 
        // ColorPicker
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Margin = new Padding(10);
        this.Name = "ColorPicker";
        this.Padding = new Padding(5);
        this.Size = new Size(436, 326);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
