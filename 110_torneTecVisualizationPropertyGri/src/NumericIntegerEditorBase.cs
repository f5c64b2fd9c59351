/*
 * Provides an in-place text editor for an integer property cell that shows and accepts the value
 * as decimal, hexadecimal or binary text, depending on a DisplayFormatAttribute. The constructor
 * reads the value's TypeCode and the display format once. FormatText turns the stored value into
 * text for that format. WriteValue runs the reverse path: ParseText, a cap at the signed type's
 * maximum, conversion with the property's TypeConverter, and an optional range check before
 * storing. Key handling flags characters the format does not allow so the following KeyPress is
 * swallowed, and ValueChanged, set by edits after construction and by mouse-up, gates whether
 * WriteValue does anything.
 */
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using torneTec.Visualization.Common;

    /// <summary>
    /// Editor cell for integer values that also acts as an IParentWindow, forwarding capture,
    /// cursor and invalidation to this control while reporting the Core as its parent.
    /// </summary>
    [DesignerCategory("")]
    internal class NumericIntegerEditorBase : Editor, IParentWindow
    {
        #region [Fields]
        /// <summary>
        /// Format used by FormatText, ParseText and the key filter; stays Decimal unless the
        /// constructor finds a DisplayFormatAttribute on the property.
        /// </summary>
        private readonly DisplayFormat customDisplayFormat = DisplayFormat.Decimal;
        /// <summary>
        /// True only while the constructor runs, so the TextChanged raised by the initial
        /// FormatText does not mark the value as changed.
        /// </summary>
        private readonly bool initialize = true;
        /// <summary>
        /// Type of the edited value, taken from the value's IConvertible in the constructor; it
        /// remains Int32 when the value is null or not IConvertible, for example a nullable
        /// property that currently holds no value.
        /// </summary>
        private readonly TypeCode typeCode = TypeCode.Int32;

        /// <summary>
        /// Set by TextBox_KeyDown for a key the current format does not allow and read by
        /// TextBox_KeyPress, which then swallows the character; it is reset at the start of every
        /// KeyDown.
        /// </summary>
        private bool invalidCharEntered;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem contextMenuUndoItem;
        private ToolStripMenuItem contextMenuCutItem;
        private ToolStripMenuItem contextMenuCopyItem;
        private ToolStripMenuItem contextMenuPasteItem;
        private ToolStripMenuItem contextMenuDeleteItem;
        private ToolStripMenuItem contextMenuSelectAllItem;
        #endregion

        #region [Constructors]
        /// <summary>
        /// For a read-only property no text box, context menu or handlers are created, and typeCode
        /// and the display format keep their defaults. The context menu is built first because the
        /// text box initializer assigns it.
        /// </summary>
        public NumericIntegerEditorBase(EditorContext context)
            : base(context)
        {
            if (!this.Property.IsReadOnly)
            {
                this.CreateContextMenu();

                // The text box sits inside the cell and leaves 20 pixels free at the right;
                // OnResize recomputes the same bounds. Upper casing makes typed hex letters appear
                // as A to F.
                this.TextBox = new TextBox()
                {
                    BorderStyle = BorderStyle.None,
                    Bounds = new Rectangle(this.Core.LeftCellMargin, 2, this.Bounds.Width - 20, 16),
                    CharacterCasing = CharacterCasing.Upper,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor,
                    ContextMenuStrip = this.contextMenu,
                };

                this.TextBox.TextChanged += new EventHandler(this.TextBox_TextChanged);
                this.TextBox.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
                this.TextBox.LostFocus += new EventHandler(this.TextBox_LostFocus);
                this.TextBox.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
                this.Controls.Add(this.TextBox);

                if (this.Property.Value is IConvertible convertible)
                {
                    this.typeCode = convertible.GetTypeCode();
                }

                if (this.Property.Attributes[typeof(DisplayFormatAttribute)] is DisplayFormatAttribute displayFormatAttribute)
                {
                    this.customDisplayFormat = displayFormatAttribute.Format;
                }

                // Fills the text while initialize is still true, so this does not set
                // ValueChanged.
                if (this.Property.Value != null)
                {
                    this.FormatText(this.Property.Value);
                }
            }

            // From here on every text change sets ValueChanged.
            this.initialize = false;
        }
        #endregion

        #region [Properties]
        /// <summary>
        /// Reports the edit control as focused unconditionally.
        /// </summary>
        public override bool EditControlHasFocus
        {
            get { return true; }
        }

        /// <summary>
        /// Gates WriteValue; set by text changes after construction, by mouse-up, and again by
        /// WriteValue after it reformats the text.
        /// </summary>
        public bool ValueChanged { get; set; }

        public TextBox TextBox { get; }

        bool IParentWindow.Capture
        {
            get { return this.Capture; }
            set { this.Capture = value; }
        }

        Cursor IParentWindow.Cursor
        {
            get { return this.Cursor; }
            set { this.Cursor = value; }
        }

        /// <summary>
        /// The IParentWindow parent is the Core, not the control's own Parent.
        /// </summary>
        Control IParentWindow.Parent
        {
            get { return this.Core; }
        }

        /// <summary>
        /// Set by Escape, after which TextBox_LostFocus skips its first, value-writing path.
        /// </summary>
        protected bool Escaped { get; set; }

        protected Point LastMousePositionLocation { get; set; }

        protected string Text
        {
            get { return this.TextBox.Text; }
            set { this.TextBox.Text = value; }
        }

        protected TypeCode TypeCode
        {
            get { return this.typeCode; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the binary digits by repeated division by 2, collecting remainders least
        /// significant first and then reversing them; for 6 the remainders are 0, 1, 1, giving
        /// "110". No leading zeros are added, and zero returns "0" because the loop would otherwise
        /// produce an empty string.
        /// </summary>
        public static string ConvertUIntToBinaryString(ulong value)
        {
            if (value == 0)
            {
                return "0";
            }

            string resultString = string.Empty;
            for (; value > 0; value /= 2)
            {
                resultString += (value % 2).ToString();
            }

            char[] result = resultString.ToCharArray();
            Array.Reverse(result);
            resultString = new string(result);
            return resultString;
        }

        /// <summary>
        /// Only empties the text; the property is not touched until WriteValue.
        /// </summary>
        public override void ClearValue()
        {
            this.TextBox.Text = string.Empty;
        }

        /// <summary>
        /// Reinterprets an unsigned number of numBits bits as two's complement: values above
        /// 2^(numBits-1)-1 have 2^numBits subtracted. With numBits 8, 255 exceeds 127 and becomes
        /// 255 - 256 = -1, while 100 is returned unchanged.
        /// </summary>
        public long ConvertUIntToInt(decimal data, int numBits)
        {
            decimal result = data;
            long intMax = Convert.ToInt64(Math.Pow(2, numBits - 1) - 1);
            if (data > intMax)
            {
                result -= Convert.ToInt64(Math.Pow(2, numBits));
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// These clipboard helpers check for a null text box, which is the case when the property
        /// is read-only.
        /// </summary>
        public override void CopyAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
                this.TextBox.Copy();
            }
        }

        public override void CutAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
                this.TextBox.Cut();
            }
        }

        /// <summary>
        /// Puts the caret after the last character and then redisplays the stored value; because
        /// initialize is already false, any TextChanged that results sets ValueChanged.
        /// </summary>
        public override void FocusedEditControl()
        {
            this.TextBox.Focus();
            this.TextBox.SelectionStart = this.TextBox.Text.Length;
            this.TextBox.DeselectAll();

            if (this.Property.Value != null)
            {
                this.FormatText(this.Property.Value);
            }
        }

        /// <summary>
        /// Focuses the text box and places the caret at its end.
        /// </summary>
        public virtual void MouseIsDown(MouseEventArgs e)
        {
            this.TextBox.Focus();
            this.TextBox.SelectionStart = this.TextBox.Text.Length;
        }

        public override void PasteAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
                this.TextBox.Paste();
            }
        }

        public override void ResetValue()
        {
        }

        public override void SelectAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
            }
        }

        /// <summary>
        /// Writes the text back to the property only when ValueChanged is set and the control has a
        /// parent. Empty text clears a nullable number and is ignored otherwise. Any exception from
        /// parsing, conversion or the range check is swallowed, leaving the property as it was.
        /// </summary>
        public override void WriteValue()
        {
            if (this.ValueChanged && this.Parent != null)
            {
                try
                {
                    if (this.Property.IsNullableNumber && string.IsNullOrEmpty(this.TextBox.Text))
                    {
                        this.Property.Value = null;
                    }
                    else if (this.TextBox.Text != string.Empty)
                    {
                        // ParseText reads the text box in the current display format and throws
                        // ArgumentException for text it cannot parse, which the catch below
                        // absorbs.
                        decimal decimalValue = this.ParseText(this.TextBox.Text);
                        // Only signed types are capped, and only at their maximum; no lower bound
                        // is applied and the unsigned types pass through. For SByte the binary
                        // text 100000000 is 256, which ParseText leaves positive because it is not
                        // below 2^8, so it is capped to 127 here.
                        switch (this.typeCode)
                        {
                            case TypeCode.SByte:
                                decimalValue = Math.Min(new decimal(127), decimalValue);
                                // A binary string within the type's width is read as two's
                                // complement, so SByte "11111111" gives -1.
                                break;
                            case TypeCode.Int16:
                                decimalValue = Math.Min(new decimal(32767), decimalValue);
                                break;
                            case TypeCode.Int32:
                                decimalValue = Math.Min(new decimal(2147483647), decimalValue);
                                break;
                            case TypeCode.Int64:
                                decimalValue = Math.Min(new decimal(9223372036854775807), decimalValue);
                                break;
                        }

                        // The capped number goes back through the property's TypeConverter as
                        // current-culture text, giving a value of the property's own type for the
                        // comparison and assignment below.
                        object valueToCompare = this.Property.TypeConverter.ConvertFromString(decimalValue.ToString(CultureInfo.CurrentCulture));
                        if (valueToCompare != null && !valueToCompare.Equals(this.Property.Value))
                        {
                            // With a range check, CheckRange's result is used as an integer only
                            // if its text parses as a long. The property type is unwrapped from
                            // Nullable<> first, because Convert.ChangeType cannot convert to a
                            // Nullable<> type directly.
                            if (this.Property.RangeCheck != null)
                            {
                                if (long.TryParse(this.Property.CheckRange(valueToCompare).ToString(), out long rangedValue))
                                {
                                    Type type = this.Property.PropertyType;
                                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                                    {
                                        type = Nullable.GetUnderlyingType(type);
                                    }

                                    this.Property.Value = Convert.ChangeType(rangedValue, type);
                                }
                                else
                                {
                                    this.Property.Value = valueToCompare;
                                }
                            }
                            else
                            {
                                this.Property.Value = valueToCompare;
                            }
                        }

                        // The != here compares object references, not values. When they differ,
                        // the text is rewritten from the stored value in the current format, which
                        // shows any change the range check made, and ValueChanged stays set.
                        if (this.Property.Value != valueToCompare)
                        {
                            this.FormatText(this.Property.Value);
                            this.ValueChanged = true;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Forwards to the control's own Invalidate.
        /// </summary>
        void IParentWindow.Invalidate(Rectangle rect)
        {
            base.Invalidate(rect);
        }

        /// <summary>
        /// Hook called at the end of every TextBox_KeyDown, after the built-in handling, so derived
        /// editors can react to any key; empty here.
        /// </summary>
        protected internal virtual void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Writes value into the text box in the configured format. Decimal uses ToString, null
        /// empties the text, and any exception while formatting leaves the previous text in place.
        /// Hex output has no prefix and no leading zeros.
        /// </summary>
        protected void FormatText(object value)
        {
            if (value != null)
            {
                if (this.customDisplayFormat != DisplayFormat.Decimal)
                {
                    try
                    {
                        // For Binary and Hex only the eight integer TypeCodes are handled; any
                        // other typeCode leaves the text unchanged.
                        switch (this.typeCode)
                        {
                            case TypeCode.Byte:
                            case TypeCode.UInt16:
                            case TypeCode.UInt32:
                            case TypeCode.UInt64:
                                switch (this.customDisplayFormat)
                                {
                                    case DisplayFormat.Binary:
                                        // Unsigned values go through ulong, so Byte 10 shows as
                                        // "1010" in Binary and "A" in Hex.
                                        this.TextBox.Text = ConvertUIntToBinaryString(ulong.Parse(value.ToString()));
                                        break;
                                    case DisplayFormat.Hex:
                                        this.TextBox.Text = string.Format("{0:X}", ulong.Parse(value.ToString()));
                                        break;
                                }

                                break;

                            case TypeCode.SByte:
                                switch (this.customDisplayFormat)
                                {
                                    case DisplayFormat.Binary:
                                        // Formatting a signed value with X yields its two's
                                        // complement in its own width, so SByte -1 gives "FF",
                                        // which is read back as byte 255 and shown as eight 1s.
                                        // Int16 and Int64 take the same route.
                                        byte sbyteNumb = byte.Parse($"{value:X}", NumberStyles.AllowHexSpecifier);
                                        this.TextBox.Text = ConvertUIntToBinaryString(sbyteNumb);
                                        break;
                                    case DisplayFormat.Hex:
                                        // Negative values also show as two's complement in hex:
                                        // SByte -2 becomes "FE".
                                        this.TextBox.Text = string.Format("{0:X}", sbyte.Parse(value.ToString()));
                                        break;
                                }

                                break;

                            case TypeCode.Int16:
                                switch (this.customDisplayFormat)
                                {
                                    case DisplayFormat.Binary:
                                        ushort shortNumb = ushort.Parse($"{value:X}", NumberStyles.AllowHexSpecifier);
                                        this.TextBox.Text = ConvertUIntToBinaryString(shortNumb);
                                        break;
                                    case DisplayFormat.Hex:
                                        this.TextBox.Text = string.Format("{0:X}", short.Parse(value.ToString()));
                                        break;
                                }

                                break;

                            case TypeCode.Int32:
                                switch (this.customDisplayFormat)
                                {
                                    case DisplayFormat.Binary:
                                        // Convert.ToString with base 2 already gives the 32-bit
                                        // two's complement for negatives, so -1 shows as 32 ones;
                                        // the cast requires the value to be a boxed int.
                                        this.TextBox.Text = Convert.ToString((int)value, 2);
                                        break;
                                    case DisplayFormat.Hex:
                                        this.TextBox.Text = string.Format("{0:X}", int.Parse(value.ToString()));
                                        break;
                                }

                                break;

                            case TypeCode.Int64:
                                switch (this.customDisplayFormat)
                                {
                                    case DisplayFormat.Binary:
                                        // Int64 -1 formats as sixteen Fs, parses as ulong
                                        // 18446744073709551615 and displays as 64 ones.
                                        ulong longNumb = ulong.Parse($"{value:X}", NumberStyles.AllowHexSpecifier);
                                        this.TextBox.Text = ConvertUIntToBinaryString(longNumb);
                                        break;
                                    case DisplayFormat.Hex:
                                        this.TextBox.Text = string.Format("{0:X}", long.Parse(value.ToString()));
                                        break;
                                }

                                break;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    this.TextBox.Text = value.ToString();
                }
            }
            else
            {
                this.TextBox.Text = null;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Remembers the latest pointer location in client coordinates.
            this.LastMousePositionLocation = e.Location;
        }

        /// <summary>
        /// Releasing the mouse ends capture and marks the value as changed, so the next WriteValue
        /// runs.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.Capture = false;
            this.ValueChanged = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Same layout as the constructor: the text box starts at the Core's left cell margin
            // and stops 20 pixels short of the right edge.
            this.TextBox.Bounds = new Rectangle(this.Core.LeftCellMargin, 2, this.Bounds.Width - 20, 16);
        }

        /// <summary>
        /// Turns the text box's current text into a decimal according to the display format; the
        /// text argument is not read. Any failure inside, or a Hex typeCode outside the eight
        /// integer types, ends in ArgumentException.
        /// </summary>
        protected virtual decimal ParseText(string text)
        {
            try
            {
                switch (this.customDisplayFormat)
                {
                    case DisplayFormat.Binary:
                        decimal binaryValue = BinaryStringToDecimal(this.TextBox.Text);
                        // Binary text is first read as an unsigned number. For signed types it is
                        // then reinterpreted as two's complement when it lies between 2^(bits-1)
                        // and 2^bits - 1. For Int16, "1000000000000000" is 32768, which is at
                        // least 32768 and below 65536, so it becomes 32768 - 65536 = -32768.
                        // Unsigned types get 0 bits and are never adjusted.
                        int signedBits = this.typeCode == TypeCode.SByte ? 8 : this.typeCode == TypeCode.Int16 ? 16 : this.typeCode == TypeCode.Int32 ? 32 : this.typeCode == TypeCode.Int64 ? 64 : 0;
                        decimal signLimit = signedBits > 0 ? (decimal)(1UL << (signedBits - 1)) : 0m;
                        if (signedBits > 0 && binaryValue >= signLimit && binaryValue < signLimit * 2)
                        {
                            binaryValue -= signLimit * 2;
                        }

                        return binaryValue;
                    case DisplayFormat.Hex:
                        switch (this.typeCode)
                        {
                            case TypeCode.SByte:
                                // Hex parsing of a signed type reads the digits as that type's
                                // two's complement, so Int16 "8000" gives -32768. More digits than
                                // the type holds throw, which ends in ArgumentException.
                                return sbyte.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.Byte:
                                return byte.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.Int16:
                                return short.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.UInt16:
                                return ushort.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.Int32:
                                return int.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.UInt32:
                                return uint.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.Int64:
                                return long.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                            case TypeCode.UInt64:
                                return ulong.Parse(this.TextBox.Text, NumberStyles.AllowHexSpecifier);
                        }

                        break;
                    case DisplayFormat.Decimal:
                        // Decimal text goes through the property's TypeConverter first, so text
                        // the converter rejects fails here; a null conversion result counts as
                        // zero.
                        var convertedResult = this.Property.TypeConverter.ConvertFromString(this.TextBox.Text);
                        return convertedResult != null ? decimal.Parse(convertedResult.ToString()) : decimal.Zero;
                }
            }
            catch
            {
            }

            throw new ArgumentException("Could not parse text");
        }

        /// <summary>
        /// Accepts only 0s and 1s, checked by a regex whose repeat count is the string's own
        /// length, and sums the powers of two for each 1 counted from the left; "101" gives 4 + 1 =
        /// 5. An empty string matches and yields 0, and any other character throws.
        /// </summary>
        private static decimal BinaryStringToDecimal(string binString)
        {
            int length = binString.Length;
            decimal result = default(decimal);
            if (!System.Text.RegularExpressions.Regex.IsMatch(binString, "^[01]{" + length.ToString() + "}$"))
            {
                throw new Exception("Invalid string");
            }

            for (int i = 0; i < length; i++)
            {
                if (binString[i] == '1')
                {
                    result += (ulong)Math.Pow(2, length - 1 - i);
                }
            }

            return result;
        }

        /// <summary>
        /// KeyDown runs before KeyPress for the same key, so the invalidCharEntered flag decided
        /// here controls whether KeyPress swallows the character.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.invalidCharEntered = false;

            // Escape-key pressed - Gebe EditControl frei
            if (e.KeyCode == Keys.Escape)
            {
                // Escaped is set before the editor is removed, so later focus handling sees it.
                this.Escaped = true;
                this.Core.RemoveEditorControl(false);
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                this.TextBox.Copy();
            }

            // [STRG] + [A] Alles markieren
            else if (e.KeyCode == Keys.A && e.Control)
            {
                this.TextBox.SelectAll();
            }

            // [STRG] + [X] Ausschneiden
            else if (e.KeyCode == Keys.X && e.Control)
            {
                this.TextBox.Cut();
            }

            // [STRG] + [V] Paste
            else if (e.KeyCode != Keys.V || !e.Control)
            {
                // Ctrl+V skips this filtering, so pasted text is not checked key by key; if it
                // cannot be parsed, WriteValue leaves the property unchanged. Keys that raise no
                // KeyPress, such as arrows, are flagged too, but nothing is swallowed for them.
                switch (this.customDisplayFormat)
                {
                    // nur 0 bis 1 zulässig
                    case DisplayFormat.Binary:
                        if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D1) ||
                            (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad1) ||
                            (e.KeyCode == Keys.Back))
                        {
                            break;
                        }

                        this.invalidCharEntered = true;
                        break;

                    // nur 0 bis 9 sowie a bis f zulässig
                    case DisplayFormat.Hex:
                        // Letters outside A to F are flagged; since the text box upper-cases
                        // input, lower-case a to f also end up as valid hex digits.
                        if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                            (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F) ||
                            (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                            (e.KeyCode == Keys.Back))
                        {
                            break;
                        }

                        this.invalidCharEntered = true;
                        break;

                    // nur 0 bis 9 sowie - zulässig
                    case DisplayFormat.Decimal:
                        if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                           (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                           (e.KeyCode == Keys.Back))
                        {
                            break;
                        }

                        // Both minus keys pass at any position; whether the text forms a number is
                        // left to ParseText.
                        if (e.KeyCode != Keys.OemMinus && e.KeyCode != Keys.Subtract)
                        {
                            this.invalidCharEntered = true;
                        }

                        break;
                }
            }

            this.OnTextBoxKeyDown(sender, e);
        }

        /// <summary>
        /// Swallows the character of a key that TextBox_KeyDown flagged.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.invalidCharEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// With text present and no Escape, the editor is removed with true and the method returns.
        /// Empty text, Escape, or an exception from that call falls through to the second removal
        /// below, which passes true only if neither Escaped nor WritingValue is set.
        /// </summary>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Knoten Werte auf die des EditControls übertragen, nachdem der
            // Fokus verlorgen wurde, damit der Wert beim nächsten
            // startEditing des Knoten als Startwert genommen wird.
            if (this.TextBox.Text != string.Empty)
            {
                try
                {
                    // esc-key wird nicht übernommen
                    if (!this.Escaped)
                    {
                        this.Core.RemoveEditorControl(true);
                        return;
                    }
                }
                catch
                {
                    // dont write cell value into Node
                }
            }

            // Release edit focus; the value is only written if not escaped
            this.Core.RemoveEditorControl(!this.Escaped && !this.WritingValue);
        }

        /// <summary>
        /// After construction every change, whether typed, pasted or set by FormatText, marks the
        /// value as changed.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (!this.initialize)
            {
                this.ValueChanged = true;
            }
        }

        /// <summary>
        /// Builds the text box's context menu. Each item acts on the text box through a
        /// null-conditional call, and ContextMenu_Opening decides which items are enabled each time
        /// the menu opens.
        /// </summary>
        private void CreateContextMenu()
        {
            // Menu-Item 'Rückgängig'
            this.contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            this.contextMenuUndoItem.Click += (sender, args) => { this.TextBox?.Undo(); };

            // Menu-Item 'Ausschneiden'
            this.contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            this.contextMenuCutItem.Click += (sender, args) => { this.TextBox?.Cut(); };

            // Menu-Item 'Kopieren'
            this.contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            this.contextMenuCopyItem.Click += (sender, args) => { this.TextBox?.Copy(); };

            // Menu-Item 'Einfügen'
            this.contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            this.contextMenuPasteItem.Click += (sender, args) => { this.TextBox?.Paste(); };

            // Menu-Item 'Löschen'
            this.contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            this.contextMenuDeleteItem.Click += this.ContextMenuDeleteItem_Click;

            // Menu-Item 'Alles Auswählen'
            this.contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            this.contextMenuSelectAllItem.Click += (sender, args) => { this.TextBox?.SelectAll(); };

            // Kontext-Menü
            this.contextMenu = new ContextMenuStrip();
            this.contextMenu.Items.Add(this.contextMenuUndoItem);
            this.contextMenu.Items.Add(new ToolStripSeparator());
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.contextMenuCutItem, this.contextMenuCopyItem, this.contextMenuPasteItem, this.contextMenuDeleteItem });
            this.contextMenu.Items.Add(new ToolStripSeparator());
            this.contextMenu.Items.Add(this.contextMenuSelectAllItem);
            this.contextMenu.Opening += this.ContextMenu_Opening;
        }

        /// <summary>
        /// Enables items from the text box's current state: Cut and Delete need an editable box
        /// with a selection, Copy needs a selection, Select All needs any text, and Undo follows
        /// the box's undo state. A null text box disables them.
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
            this.contextMenuUndoItem.Enabled = this.TextBox?.CanUndo ?? false;
            this.contextMenuCutItem.Enabled = this.TextBox?.ReadOnly == false && this.TextBox.SelectionLength > 0;
            this.contextMenuCopyItem.Enabled = this.TextBox?.SelectionLength > 0;
            this.contextMenuDeleteItem.Enabled = this.TextBox?.ReadOnly == false && this.TextBox.SelectionLength > 0;
            this.contextMenuSelectAllItem.Enabled = ((Control)this.TextBox)?.Text.Length > 0;

            // Clipboard access can throw, for example when another process holds the clipboard;
            // Paste is then disabled instead of letting the exception escape.
            try
            {
                this.contextMenuPasteItem.Enabled = this.TextBox?.ReadOnly == false && Clipboard.ContainsText();
            }
            catch (Exception)
            {
                this.contextMenuPasteItem.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the selected text by rebuilding the string without it and pasting that over the
        /// whole content, then puts the caret where the selection began. For "1234" with start 1
        /// and length 2, the text becomes "14" with the caret at 1.
        /// </summary>
        private void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            if (this.TextBox == null)
            {
                return;
            }

            int selectionStart = this.TextBox.SelectionStart;
            int selectionLen = this.TextBox.SelectionLength;
            string currentText = this.TextBox.Text;
            string restText = currentText.Substring(0, selectionStart) +
                              currentText.Substring(selectionStart + selectionLen);

            this.TextBox.SelectAll();
            this.TextBox.Paste(restText);
            this.TextBox.Select(selectionStart, 0);
        }
        #endregion
    }
}
