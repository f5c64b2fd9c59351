/*
 * Provides a WinForms user control for choosing a font: a list of installed font families,
 * bold/italic/underline/strikeout toggle buttons, a size combo box and a preview panel. When the
 * font list's handle is created, a background task fills a per-instance queue with families that
 * support the regular style, then marshals back to the UI thread to load them into the list and
 * reselect the current family. Any list selection, toggle or size change goes through UpdateFont,
 * which builds a new Font and assigns SelectedFont. The SelectedFont setter pushes the font back
 * into the controls under a flag so those control events do not loop into UpdateFont. Enter,
 * Escape and a double click on the list raise FontAccepted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Resources = torneTec.Visualization.PropertyGrid.Properties.Resources;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    /// <summary>
    /// This control allows selecting a Font.
    /// </summary>
    public class FontSelector : UserControl
    {
        /// <summary>
        /// Shared by every instance so that only one font enumeration in fi runs at a time.
        /// </summary>
        private static readonly object StaticLockObject = new object();
        /// <summary>
        /// Static, so once any instance has loaded the families, later instances skip the loading
        /// label and the startup delay.
        /// </summary>
        private static bool isFontCacheInitialized = false;
        /// <summary>
        /// Filled by fi on a worker thread and copied into the list box on the UI thread; a
        /// concurrent queue lets the two threads share it.
        /// </summary>
        private readonly ConcurrentQueue<FontFamily> fontFamilyQueue = new ConcurrentQueue<FontFamily>();
        /// <summary>
        /// Time of the last letter typed for incremental search; letters within 500 ms of it extend
        /// the search text instead of starting over.
        /// </summary>
        private DateTime incrementalSearchStartTime;
        private string incrementalSearchText;
        /// <summary>
        /// True while the loaded families are put into the list, so the selection changes this
        /// causes do not raise SelectedFontChanged.
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Stays null when the cache was already loaded at handle creation; fi checks this before
        /// removing it.
        /// </summary>
        private Label initializingPanel;
        private Font selectedFont;
        /// <summary>
        /// Set by the SelectedFont setter so that the CheckedChanged and SelectedIndexChanged
        /// events it triggers return early from UpdateFont instead of building a new font.
        /// </summary>
        private bool suppressUpdate;
        /// <summary>
        /// Set while UpdateFont runs from typing in the size box, so the setter does not overwrite
        /// the text the user is typing.
        /// </summary>
        private bool supressComoboBoxUpdate;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox checkBoxBold;
        private CheckBox checkBoxItalic;
        private CheckBox checkBoxUnderline;
        private CheckBox checkBoxStrikeout;
        private TableLayoutPanel tableLayoutPanel2;
        private ComboBox comboBoxFontSize;
        private GroupBox groupBox1;
        private ListBox listBoxFonts;
        private Panel panelSample;

        /// <summary>
        /// Initializes a new instance of the <see cref="FontSelector"/> class.
        /// </summary>
        public FontSelector()
        {
            // The owner draw mode and these handlers are wired after the designer code; owner
            // drawing is needed for ListBoxDrawItem to run, and HandleCreated starts the font
            // loading.
            InitializeComponent();
            listBoxFonts.DrawMode = DrawMode.OwnerDrawFixed;
            listBoxFonts.DrawItem += new DrawItemEventHandler(ListBoxDrawItem);
            listBoxFonts.HandleCreated += new EventHandler(ListBoxFontsHandleCreated);
            comboBoxFontSize.LostFocus += new EventHandler(comboBoxFontSize_LostFocus);
            // All four toggle buttons share one handler, so Escape on any of them accepts the
            // font.
            checkBoxBold.KeyUp += CheckBoxBold_KeyUp;
            checkBoxItalic.KeyUp += CheckBoxBold_KeyUp;
            checkBoxStrikeout.KeyUp += CheckBoxBold_KeyUp;
            checkBoxUnderline.KeyUp += CheckBoxBold_KeyUp;
        }

        /// <summary>
        /// Occurs when this is accepted by the user.
        /// </summary>
        public event EventHandler FontAccepted;

        /// <summary>
        /// Occurs when the value of the <see cref="SelectedFont"/> property changes.
        /// </summary>
        public event EventHandler SelectedFontChanged;

        /// <summary>
        /// Static and raised with a null sender, because the cache state belongs to the class
        /// rather than to one instance.
        /// </summary>
        internal static event EventHandler FontCacheInitializationStateChanged;

        /// <summary>
        /// Gets or sets the font that this editor is currently displaying.
        /// </summary>
        /// <value>The selected font.</value>
        public Font SelectedFont
        {
            get
            {
                return selectedFont;
            }

            set
            {
                suppressUpdate = true;
                // Equal fonts are ignored, so reassigning the same font raises no
                // SelectedFontChanged; a null value still goes through when the current font is
                // null.
                if (selectedFont == null || selectedFont.Equals(value) == false)
                {
                    selectedFont = value;
                    if (selectedFont != null)
                    {
                        checkBoxBold.Checked = selectedFont.Bold;
                        checkBoxItalic.Checked = selectedFont.Italic;
                        checkBoxStrikeout.Checked = selectedFont.Strikeout;
                        checkBoxUnderline.Checked = selectedFont.Underline;
                        if (!supressComoboBoxUpdate)
                        {
                            // The size is cut to a whole number for display, so 10.5 shows as
                            // "10".
                            comboBoxFontSize.Text = ((int)selectedFont.Size).ToString(CultureInfo.CurrentCulture);
                        }

                        // Matches the family by name against the loaded list; if the list is still
                        // empty the selection becomes null, and SingleOrDefault throws if two
                        // loaded families share one name.
                        FontFamily fontFace = listBoxFonts.Items.Cast<FontFamily>()
                                                            .SingleOrDefault(ff => ff.Name == selectedFont.FontFamily.Name);
                        listBoxFonts.SelectedItem = fontFace;
                    }

                    panelSample.Invalidate();
                    if (initializing == false)
                    {
                        this.OnSelectedFontChanged(EventArgs.Empty);
                    }
                }
                suppressUpdate = false;
            }
        }

        internal static bool IsFontCacheInitialized
        {
            get
            {
                return isFontCacheInitialized;
            }

            private set
            {
                // Raises the event only on a real change, so setting true a second time is silent.
                if (isFontCacheInitialized != value)
                {
                    isFontCacheInitialized = value;
                    OnFontCacheInitializationStateChanged(EventArgs.Empty);
                }
            }
        }

        internal void OnFontAccepted(EventArgs e)
        {
            FontAccepted?.Invoke(this, e);
        }

        /// <summary>
        /// Load the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each row is three times the control font size, for example 8.25 gives 24 pixels,
            // leaving room for the name drawn in its own font.
            listBoxFonts.ItemHeight = (int)(this.Font.Size * 3);
        }

        private static void OnFontCacheInitializationStateChanged(EventArgs e)
        {
            FontCacheInitializationStateChanged?.Invoke(null, e);
        }

        private void CheckBoxBold_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                OnFontAccepted(EventArgs.Empty);
            }
        }

        private void ComboBoxFontSizeKeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, symbols, whitespace and punctuation typed into the size box are swallowed
            // and sent to the font list search; digits pass through to the box. Enter arrives as
            // '\r', which is whitespace, so it also commits the size.
            if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) ||
                char.IsPunctuation(e.KeyChar))
            {
                IncrementalSearchInput(e.KeyChar);
                e.Handled = true;
                if ('\r' == e.KeyChar)
                {
                    UpdateFont();
                }
            }
        }

        private void ComboBoxFontSize_TextChanged(object sender, EventArgs e)
        {
            // The flag stays set only around this call, so the combo text is left alone just for
            // edits the user types.
            supressComoboBoxUpdate = true;
            UpdateFont();
            supressComoboBoxUpdate = false;
        }

        private void ControlStateChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        private void ControlsKeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Escape:
                    OnFontAccepted(EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Narrows the list one character at a time, comparing case-insensitively, and returns the
        /// last non-empty match set. With Arial, Arial Black and Calibri and the text "arx", 'a'
        /// and 'r' keep both Arial entries, 'x' matches none, so both Arial entries are returned.
        /// </summary>
        private FontFamily[] IncrementalSearch(string searchString, FontFamily[] searchlist, int index)
        {
            if (searchString.Length <= index)
            {
                return searchlist;
            }
            char charToSearch = char.ToLower(searchString[index]);
            var nextList = searchlist.Where(f => f.Name.Length > index && char.ToLower(f.Name[index]) == charToSearch).ToArray();
            if (nextList.Length == 0)
            {
                return searchlist;
            }
            return IncrementalSearch(searchString, nextList, ++index);
        }

        private void IncrementalSearchInput(char c)
        {
            // Only letters feed the search; other characters leave the search text and its timer
            // unchanged.
            if (char.IsLetter(c))
            {
                if (DateTime.Now - incrementalSearchStartTime > System.TimeSpan.FromMilliseconds(500))
                {
                    incrementalSearchText = c.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    incrementalSearchText += c;
                }
                incrementalSearchStartTime = DateTime.Now;
                // The first match in list order is selected, which in turn goes through
                // SelectedIndexChanged to UpdateFont.
                FontFamily[] result = IncrementalSearch(incrementalSearchText, listBoxFonts.Items.OfType<FontFamily>().ToArray(), 0);
                if (result != null && result.Length > 0)
                {
                    listBoxFonts.SelectedItem = result[0];
                }
            }
        }

        private void ListBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The whole row is first cleared with the window color; the selection background is
            // then painted over it.
            e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);
            var listbox = sender as ListBox;

            if (e.State.HasFlag(DrawItemState.Selected))
            {
                if (VisualStyleRenderer.IsSupported)
                {
                    try
                    {
                        // A focused list and an unfocused list get different visual style states
                        // for the selected row.
                        if (listbox != null && listbox.Focused)
                        {
                            new VisualStyleRenderer("Explorer::ListView", 1, 6).DrawBackground(e.Graphics, e.Bounds);
                        }
                        else
                        {
                            new VisualStyleRenderer("Explorer::ListView", 1, 3).DrawBackground(e.Graphics, e.Bounds);
                        }
                    }
                    catch (ArgumentException) //This class may not be supported by the Renderer on some Systems (mono)
                    {
                        e.DrawBackground();
                    }
                }
                else
                {
                    e.DrawBackground();
                }
                e.DrawFocusRectangle();
            }

            if (e.Index != -1 && listbox != null && listbox.Items.Count >= e.Index)
            {
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                if (listbox.Items[e.Index] is FontFamily family)
                {
                    float fontSize = System.Drawing.SystemFonts.DefaultFont.Size;
                    FontStyle? fontStyle;
                    // Takes the first style the family supports in this order; a family that
                    // supports none of them is left blank.
                    if (family.IsStyleAvailable(FontStyle.Regular))
                    {
                        fontStyle = FontStyle.Regular;
                    }
                    else if (family.IsStyleAvailable(FontStyle.Bold))
                    {
                        fontStyle = FontStyle.Bold;
                    }
                    else if (family.IsStyleAvailable(FontStyle.Italic))
                    {
                        fontStyle = FontStyle.Italic;
                    }
                    else if (family.IsStyleAvailable(FontStyle.Strikeout))
                    {
                        fontStyle = FontStyle.Strikeout;
                    }
                    else if (family.IsStyleAvailable(FontStyle.Underline))
                    {
                        fontStyle = FontStyle.Underline;
                    }
                    else
                    {
                        fontStyle = null;
                    }

                    if (fontStyle.HasValue)
                    {
                        StringFormat stringFormat = new StringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far };
                        // The right half shows the family name in its own typeface, aligned to the
                        // right edge; the left half below shows it in the default system font.
                        var rectangle = new Rectangle(e.Bounds.X + (e.Bounds.Width / 2), e.Bounds.Y, e.Bounds.Width / 2, e.Bounds.Height);
                        e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        using (System.Drawing.Font font = new Font(family, fontSize, fontStyle.Value))
                        {
                            e.Graphics.DrawString(family.Name, font, this.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, rectangle, stringFormat);
                        }

                        stringFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near };
                        rectangle = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width / 2, e.Bounds.Height);
                        e.Graphics.DrawString(family.Name, System.Drawing.SystemFonts.DefaultFont, this.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, rectangle, stringFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every time the list handle is created, so the font list is rebuilt each time; fi
        /// empties the queue first so families are not duplicated.
        /// </summary>
        private void ListBoxFontsHandleCreated(object sender, EventArgs e)
        {
            base.OnHandleCreated(e);

            if (!IsFontCacheInitialized)
            {
                // On the first load the layout is hidden and a full-size label with a waiting
                // message is shown until fi restores the layout.
                tableLayoutPanel1.Visible = false;
                initializingPanel = new Label();
                this.Controls.Add(initializingPanel);
                initializingPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                initializingPanel.Size = tableLayoutPanel1.Size;
                initializingPanel.Dock = DockStyle.Fill;
                initializingPanel.Text = Resources.InitializingFont;
            }
            // fi runs on a worker thread; the continuation only does anything if both handles
            // still exist, since Invoke needs a live handle.
            Task.Factory.StartNew(fi).ContinueWith(task2 =>
            {
                if (this.IsHandleCreated && listBoxFonts.IsHandleCreated)
                {
                    this.Invoke(() =>
                    {
                        // Setting SelectedItem below raises SelectedIndexChanged and so
                        // UpdateFont; this flag keeps that from raising SelectedFontChanged.
                        initializing = true;

                        if (this.IsHandleCreated && listBoxFonts.IsHandleCreated)
                        {
                            listBoxFonts.Items.Clear();
                            // Copies the queue as it is at this point, in enumeration order.
                            listBoxFonts.Items.AddRange(fontFamilyQueue.ToArray());
                        }

                        if (SelectedFont != null)
                        {
                            // Reselects the family of the font set before the list was filled.
                            FontFamily fontFace = listBoxFonts.Items.Cast<FontFamily>()
                                                                .SingleOrDefault(ff => ff.Name == selectedFont.FontFamily.Name);
                            listBoxFonts.SelectedItem = fontFace;
                        }

                        initializing = false;
                    });
                }
            });
        }

        private void ListBoxFontsMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Passes the mouse arguments on as the event arguments.
            FontAccepted?.Invoke(this, e);
        }

        private void ListBoxFonts_KeyPress(object sender, KeyPressEventArgs e)
        {
            IncrementalSearchInput(e.KeyChar);
        }

        private void OnSelectedFontChanged(EventArgs e)
        {
            SelectedFontChanged?.Invoke(this, e);
        }

        private void PanelSamplePaint(object sender, PaintEventArgs e)
        {
            var panel = sender as Panel;
            if (panel != null && SelectedFont != null)
            {
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                // Draws the sample text centered in the preview panel with the selected font
                // itself.
                StringFormat stringFormat = new StringFormat(StringFormat.GenericDefault) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
                e.Graphics.DrawString(Resources.FontDemoString, SelectedFont, SystemBrushes.ControlText, panel.ClientRectangle, stringFormat);
            }

        }

        private void UpdateFont()
        {
            // Returns early while the SelectedFont setter is writing the controls.
            if (suppressUpdate)
            {
                return;
            }

            // Text that does not parse as a number, such as an empty box, falls back to the
            // default system font size.
            if (!float.TryParse(comboBoxFontSize.Text, out float fontSize))
            {
                fontSize = System.Drawing.SystemFonts.DefaultFont.Size;
            }

            // Clamps the size between 1 and the primary screen height in pixels, so "0" becomes 1
            // and "5000" on a 1080-pixel screen becomes 1080.
            fontSize = Math.Max(1, Math.Min(fontSize, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height));
            // Does nothing while no family is selected, for example before the list has been
            // loaded.
            if (listBoxFonts.SelectedItem is FontFamily selectedFamily)
            {
                FontStyle fontStyle = 0;
                // A toggle is applied only when the family supports that style, so a checked
                // button may not show up in the result.
                if (selectedFamily.IsStyleAvailable(FontStyle.Bold) && checkBoxBold.Checked)
                {
                    fontStyle |= FontStyle.Bold;
                }
                if (selectedFamily.IsStyleAvailable(FontStyle.Italic) && checkBoxItalic.Checked)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (selectedFamily.IsStyleAvailable(FontStyle.Strikeout) && checkBoxStrikeout.Checked)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (selectedFamily.IsStyleAvailable(FontStyle.Underline) && checkBoxUnderline.Checked)
                {
                    fontStyle |= FontStyle.Underline;
                }
                if (selectedFamily.IsStyleAvailable(FontStyle.Regular) && fontStyle == 0)
                {
                    fontStyle |= FontStyle.Regular;
                }

                // Every change creates a new Font that goes through the setter, which refreshes
                // the preview and raises SelectedFontChanged.
                SelectedFont = new Font((FontFamily)listBoxFonts.SelectedItem, fontSize, fontStyle);
            }
        }

        private void comboBoxFontSize_LostFocus(object sender, EventArgs e)
        {
            // Commits a size typed without Enter when focus leaves the box.
            UpdateFont();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxFonts = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxStrikeout = new System.Windows.Forms.CheckBox();
            this.checkBoxBold = new System.Windows.Forms.CheckBox();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.checkBoxUnderline = new System.Windows.Forms.CheckBox();
            this.checkBoxItalic = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelSample = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.listBoxFonts, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(310, 431);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // listBoxFonts
            // 
            this.listBoxFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFonts.FormattingEnabled = true;
            this.listBoxFonts.Location = new System.Drawing.Point(3, 38);
            this.listBoxFonts.Name = "listBoxFonts";
            this.listBoxFonts.Size = new System.Drawing.Size(304, 240);
            this.listBoxFonts.TabIndex = 2;
            this.listBoxFonts.SelectedIndexChanged += new System.EventHandler(this.ControlStateChanged);
            this.listBoxFonts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListBoxFonts_KeyPress);
            this.listBoxFonts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ControlsKeyUp);
            this.listBoxFonts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListBoxFontsMouseDoubleClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.checkBoxStrikeout, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxBold, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxFontSize, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxUnderline, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxItalic, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(304, 29);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // checkBoxStrikeout
            // 
            this.checkBoxStrikeout.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxStrikeout.AutoSize = true;
            this.checkBoxStrikeout.Image = global::torneTec.Visualization.PropertyGrid.Properties.Resources.strikeout;
            this.checkBoxStrikeout.Location = new System.Drawing.Point(87, 3);
            this.checkBoxStrikeout.Name = "checkBoxStrikeout";
            this.checkBoxStrikeout.Size = new System.Drawing.Size(22, 22);
            this.checkBoxStrikeout.TabIndex = 6;
            this.checkBoxStrikeout.UseVisualStyleBackColor = true;
            this.checkBoxStrikeout.CheckedChanged += new System.EventHandler(this.ControlStateChanged);
            // 
            // checkBoxBold
            // 
            this.checkBoxBold.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxBold.AutoSize = true;
            this.checkBoxBold.Image = global::torneTec.Visualization.PropertyGrid.Properties.Resources.bold;
            this.checkBoxBold.Location = new System.Drawing.Point(3, 3);
            this.checkBoxBold.Name = "checkBoxBold";
            this.checkBoxBold.Size = new System.Drawing.Size(22, 22);
            this.checkBoxBold.TabIndex = 3;
            this.checkBoxBold.UseVisualStyleBackColor = true;
            this.checkBoxBold.CheckedChanged += new System.EventHandler(this.ControlStateChanged);
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72",
            "84",
            "96",
            "108"});
            this.comboBoxFontSize.Location = new System.Drawing.Point(115, 3);
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(63, 21);
            this.comboBoxFontSize.TabIndex = 7;
            this.comboBoxFontSize.SelectedIndexChanged += new System.EventHandler(this.ControlStateChanged);
            this.comboBoxFontSize.TextUpdate += new System.EventHandler(this.ComboBoxFontSize_TextChanged);
            this.comboBoxFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBoxFontSizeKeyPress);
            this.comboBoxFontSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ControlsKeyUp);
            // 
            // checkBoxUnderline
            // 
            this.checkBoxUnderline.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxUnderline.AutoSize = true;
            this.checkBoxUnderline.Image = global::torneTec.Visualization.PropertyGrid.Properties.Resources.underline;
            this.checkBoxUnderline.Location = new System.Drawing.Point(59, 3);
            this.checkBoxUnderline.Name = "checkBoxUnderline";
            this.checkBoxUnderline.Size = new System.Drawing.Size(22, 22);
            this.checkBoxUnderline.TabIndex = 5;
            this.checkBoxUnderline.UseVisualStyleBackColor = true;
            this.checkBoxUnderline.CheckedChanged += new System.EventHandler(this.ControlStateChanged);
            // 
            // checkBoxItalic
            // 
            this.checkBoxItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxItalic.AutoSize = true;
            this.checkBoxItalic.Image = global::torneTec.Visualization.PropertyGrid.Properties.Resources.italic;
            this.checkBoxItalic.Location = new System.Drawing.Point(31, 3);
            this.checkBoxItalic.Name = "checkBoxItalic";
            this.checkBoxItalic.Size = new System.Drawing.Size(22, 22);
            this.checkBoxItalic.TabIndex = 4;
            this.checkBoxItalic.UseVisualStyleBackColor = true;
            this.checkBoxItalic.CheckedChanged += new System.EventHandler(this.ControlStateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelSample);
            this.groupBox1.Location = new System.Drawing.Point(3, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 144);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sample";
            // 
            // panelSample
            // 
            this.panelSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSample.Location = new System.Drawing.Point(3, 16);
            this.panelSample.Name = "panelSample";
            this.panelSample.Size = new System.Drawing.Size(295, 125);
            this.panelSample.TabIndex = 0;
            this.panelSample.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelSamplePaint);
            // 
            // FontSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FontSelector";
            this.Size = new System.Drawing.Size(316, 437);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void fi()
        {
            // The lock keeps instances from building their queues at the same time, and the first
            // one to finish sets the static flag that lets later ones skip the delay.
            lock (StaticLockObject)
            {
                if (!IsFontCacheInitialized)
                {
                    Thread.Sleep(200); //Give UI some time to display
                }
                // Empties any families left from an earlier run before enumerating again.
                while (this.fontFamilyQueue.TryDequeue(out _))
                {
                }
                // Only families that support the regular style and have a non-empty name are
                // queued.
                foreach (FontFamily fontFamily in FontFamily.Families.Where(fontFamily => fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Regular)))
                {
                    if (string.IsNullOrEmpty(fontFamily.Name) == false)
                    {
                        this.fontFamilyQueue.Enqueue(fontFamily);
                    }
                }
                // The UI changes are made through Invoke on the UI thread, and only while the
                // control still has a handle.
                if (this.IsHandleCreated)
                {
                    this.Invoke(() => { IsFontCacheInitialized = true; });
                    if (this.initializingPanel != null)
                    {
                        this.Invoke(() => { this.Controls.Remove(this.initializingPanel); });
                    }

                    this.Invoke(() => { tableLayoutPanel1.Visible = true; });
                }
            }
        }
    }
}
