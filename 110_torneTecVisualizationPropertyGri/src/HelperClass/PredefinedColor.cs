using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    /// <summary>
    /// PredefinedColor allows a user to select or create colors from a series of colors and apply these to a new or existing ColorPopup control.
    /// </summary>
    public sealed class PredefinedColor : UserControl
    {
        #region Member Variables 

        /// <summary>
        /// height of a cell
        /// </summary>
        private const int CellHeight = 16;
        /// <summary>
        /// width of a cell
        /// </summary>
        private const int CellWidth = 16;
        /// <summary>
        /// name for write and read settings with which the custom colors were saved
        /// </summary>
        private const string SaveWriteSettingsName = "CustomColors";
        /// <summary>
        /// section name for write and read settings with which the custom colors were saved
        /// </summary>
        private const string SaveWriteSettingsSectionName = "XGrid";
        /// <summary>
        /// space between different cells of the predefined color area
        /// </summary>
        private const int SpaceBetweenCells = 2;
        /// <summary>
        /// contains the colors
        /// </summary>
        private static Color[] colors;
        /// <summary>
        /// contains the number of columns
        /// </summary>
        private int numberOfColumns;
        /// <summary>
        /// contains the number of rows
        /// </summary>
        private int numberOfRows;
        /// <summary>
        /// contains the selected cell index
        /// </summary>
        private int selectedCellIndex;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PredefinedColor"/> class.
        /// </summary>
        public PredefinedColor()
        {
            // The palette is static and is shared by every instance. It is loaded from settings
            // only while it is still null, so later instances reuse the colours already in memory,
            // including any right-click edits.
            RestoreCustomColors();

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Paints go to an off-screen buffer first, so the many Invalidate calls on selection
            // and focus changes repaint the grid in one step.
            this.DoubleBuffered = true;
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the selected color changes.
        /// </summary>
        public event EventHandler SelectedColorChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the new color.
        /// </summary>
        /// <value>The new color.</value>
        public Color NewColor { get; set; }

        /// <summary>
        /// Gets the selected color.
        /// </summary>
        /// <value>The selected color.</value>
        public Color SelectedColor
        {
            get
            {
                // An index past the stored palette is a cell that is painted white, so White is
                // returned to match what the user sees.
                if (SelectedCellIndex >= colors.Length)
                {
                    return Color.White;
                }
                else
                {
                    return colors[SelectedCellIndex];
                }
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Gets or sets the selected cell index.
        /// </summary>
        /// <value>The selected cell index.</value>
        private int SelectedCellIndex
        {
            get
            {
                return selectedCellIndex;
            }
            set
            {
                // There is no equality check, so SelectedColorChanged is raised on every
                // assignment, even when the same cell is chosen again.
                selectedCellIndex = value;
                // call event handling -> color set
                OnSelectedColorChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        ///    Raises the <see cref="SelectedColorChanged" /> event
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        public void OnSelectedColorChanged(EventArgs e)
        {
            if (SelectedColorChanged != null)
            {
                SelectedColorChanged(this, e);
            }
        }
        #endregion

        #region Private functions derived events

        /// <summary>
        /// Determines whether the specified key is a regular input key.
        /// </summary>
        /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys"/> values that represents the key that was pressed.</param>
        /// <returns>
        /// true if the specified key is a regular input key; otherwise, false.
        /// </returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys count as input keys, so they reach OnKeyDown instead of being used to
            // move focus to another control.
            switch (keyData)
            {
                case Keys.Right:
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.GotFocus"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The dashed selection border is drawn only while Focused, so a repaint is needed
            // whenever focus is gained or lost.
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.KeyDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"/> that contains the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Up:
                    MoveSelectionUp();
                    break;
                case Keys.Down:
                    MoveSelectionDown();
                    break;
                case Keys.Left:
                    MoveSelectionLeft();
                    break;
                case Keys.Right:
                    MoveSelectionRight();
                    break;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.LostFocus"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    SelectedCellIndex = GetCellIndex(e.Location);
                    Invalidate();
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    // The index may lie past the end of the palette; AddColorToIndex grows the
                    // array to reach it.
                    int index = GetCellIndex(e.Location);
                    // The colour is stored before the index is set, so SelectedColorChanged
                    // handlers that read SelectedColor already get NewColor.
                    AddColorToIndex(NewColor, index);
                    SelectedCellIndex = index;
                    break;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle clientRectangle = ClientRectangle;
            // Cells are numbered row by row, e.g. with 21 columns the cell at row 1, column 2 is
            // index 23.
            int i = 0;
            for (int r = 0; r < numberOfRows; r++)
            {
                for (int c = 0; c < numberOfColumns; c++)
                {
                    // Each cell is 16 by 16 on an 18-pixel pitch, e.g. column 2, row 1 starts at
                    // (36, 18).
                    Rectangle cellRect = new Rectangle(clientRectangle.X + c * (CellWidth + SpaceBetweenCells), clientRectangle.Y + r * (CellHeight + SpaceBetweenCells), CellWidth, CellHeight);
                    // The cell is shrunk to 14 by 14, leaving room for the border drawn around it.
                    cellRect.Inflate(-1, -1);
                    if (Enabled)
                    {
                        if (colors.Length > i)
                        {
                            using (Brush colorBrush = new SolidBrush(colors[i]))
                            {
                                // A hatch drawn under a colour that is not fully opaque makes its
                                // transparency visible.
                                if (colors[i].A != 255)
                                {
                                    using (HatchBrush transparentBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.White, Color.DarkGray))
                                    {
                                        e.Graphics.FillRectangle(transparentBrush, cellRect);
                                    }
                                }
                                e.Graphics.FillRectangle(colorBrush, cellRect);
                            }
                        }
                        else
                        {
                            // Cells beyond the palette are shown as white, matching what
                            // SelectedColor returns for them.
                            using (Brush colorBrush = new SolidBrush(Color.White))
                            {
                                e.Graphics.FillRectangle(colorBrush, cellRect);
                            }
                        }

                        if (i == SelectedCellIndex && Focused)
                        {
                            Rectangle r2 = cellRect;
                            // The dashed focus border uses the full 16 by 16 cell, one pixel
                            // outside the swatch.
                            r2.Inflate(1, 1);
                            ControlPaint.DrawBorder(e.Graphics, r2, SystemColors.ControlText, ButtonBorderStyle.Dashed);
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(SystemPens.ControlDark, cellRect);
                        }
                    }
                    else
                    {
                        using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, SystemColors.ControlLightLight, SystemColors.ControlLight))
                        {
                            e.Graphics.FillRectangle(hatchBrush, cellRect);
                        }
                        e.Graphics.DrawRectangle(SystemPens.ControlLight, cellRect);
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Resize"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Only whole cells are counted, so a partly visible row or column is neither drawn nor
            // reachable by keys.
            CalcuateCellArrayCount();
            Invalidate();
        }

        /// <summary>
        /// The first four entries are system colours read when the type is initialised. Once saved,
        /// they are stored as plain ARGB values.
        /// </summary>
        private static readonly Color[] DefaultPredefinedColors =
        {
            SystemColors.Control,
            SystemColors.ControlDark,
            SystemColors.ControlLight,
            SystemColors.ControlText,
            Color.FromArgb(0, 0, 0),
            Color.FromArgb(255, 0, 0),
            Color.FromArgb(0, 255, 0),
            Color.FromArgb(0, 0, 255),
            Color.FromArgb(0, 255, 255),
            Color.FromArgb(255, 0, 255),
            Color.FromArgb(255, 255, 0),
            Color.FromArgb(255, 255,255),
            Color.FromArgb(0, 128, 0),
            Color.FromArgb(255, 128, 128),
            Color.FromArgb(128, 64, 64),
            Color.FromArgb(255, 125, 0),
            Color.FromArgb(128, 128, 0),
            Color.FromArgb(0, 64, 0),
            Color.FromArgb(0, 128, 128),
            Color.FromArgb(128, 128, 128),
            Color.FromArgb(0, 128, 255),
            Color.FromArgb(128, 128, 255),
            Color.FromArgb(0, 0, 160),
            Color.FromArgb(129, 192, 192),
            Color.FromArgb(129, 128, 192)
        };

        #endregion


        #region Private Functions

        /// <summary>
        /// Restores the custom colors.
        /// </summary>
        private static void RestoreCustomColors()
        {
            if (colors == null)
            {
                try
                {
                    global::torneTec.Common.Configuration.IReadSettings readWriteService = global::torneTec.Common.Types.Utilities.ServiceAccess.GetService<global::torneTec.Common.Configuration.IReadSettings>();
                    if (readWriteService != null)
                    {
                        // A missing setting comes back as an empty string, which leaves colors
                        // null and selects the defaults below.
                        string colorString = readWriteService.ReadString(SaveWriteSettingsSectionName, SaveWriteSettingsName, String.Empty);
                        if (!string.IsNullOrEmpty(colorString))
                        {
                            // The stored format is semicolon-separated signed ARGB integers. Items
                            // that fail to parse are skipped instead of failing the whole list.
                            string[] items = colorString.Split(';');
                            List<Color> colorList = new List<Color>();
                            foreach (string item in items)
                            {
                                int cValue;
                                if (Int32.TryParse(item, out cValue))
                                {
                                    Color color = Color.FromArgb(cValue);
                                    colorList.Add(color);
                                }
                            }
                            // If no item parsed, colors stays null so the defaults are used.
                            if (colorList.Count > 0)
                            {
                                colors = colorList.ToArray();
                            }
                        }
                    }
                }
                catch (TypeInitializationException)
                {
                }

                if (colors == null)
                {
                    // The live palette is a copy, so the default table itself is never written to.
                    colors = new Color[DefaultPredefinedColors.Length];
                    Array.Copy(DefaultPredefinedColors, colors, DefaultPredefinedColors.Length);
                }
            }
        }

        /// <summary>
        /// Stores the custom colors.
        /// </summary>
        private static void StoreCustomColors()
        {
            try
            {
                global::torneTec.Common.Configuration.IWriteSettings readWriteService = global::torneTec.Common.Types.Utilities.ServiceAccess.GetService<global::torneTec.Common.Configuration.IWriteSettings>();

                var sb = new StringBuilder();

                if (readWriteService != null)
                {
                    // Each colour becomes its signed ARGB value, e.g. opaque red is written as
                    // -65536.
                    foreach (var cValue in colors.Select(color => color.ToArgb()))
                    {
                        sb.Append(cValue);
                        sb.Append(";");
                    }
                    // An empty palette writes nothing. Otherwise the trailing separator is removed
                    // so the string reads back cleanly.
                    if (sb.Length > 0)
                    {
                        sb.Remove(sb.Length - 1, 1);
                        readWriteService.WriteString(SaveWriteSettingsSectionName, SaveWriteSettingsName, sb.ToString());
                    }
                }
            }
            catch (TypeInitializationException)
            {
            }
        }

        /// <summary>
        /// Adds the color to index.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <param name="index">The index.</param>
        private void AddColorToIndex(Color color, int index)
        {
            // The array is grown to hold the target index, e.g. 25 colours and index 30 give 31
            // entries.
            Color[] colorsCopy = new Color[Math.Max(colors.Length, index + 1)];
            for (int i = 0; i < colorsCopy.Length; i++)
            {
                // Slots between the old end and the target index are filled with White, matching
                // how empty cells are painted.
                colorsCopy[i] = Color.White;
            }

            Array.Copy(colors, colorsCopy, colors.Length);
            colors = colorsCopy;
            colors[index] = color;
            // The whole palette is saved on every right click.
            StoreCustomColors();
            Invalidate();
        }

        /// <summary>
        /// Calcuates the cell array count.
        /// </summary>
        private void CalcuateCellArrayCount()
        {
            // The designer size of 387 by 251 gives 387 / 18 = 21 columns and 251 / 18 = 13 rows.
            numberOfColumns = ClientRectangle.Width / (CellWidth + SpaceBetweenCells);
            numberOfRows = ClientRectangle.Height / (CellHeight + SpaceBetweenCells);
        }

        /// <summary>
        /// Gets the index of the cell.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <returns>index of cell</returns>
        private int GetCellIndex(Point p)
        {
            // Adding the gap width moves each boundary 2 pixels back, so the gap before a cell
            // selects that cell. For example, x = 16 gives 18 / 18 = column 1.
            int row = (p.Y + SpaceBetweenCells) / (CellHeight + SpaceBetweenCells);
            int col = Math.Min((p.X + SpaceBetweenCells) / (CellWidth + SpaceBetweenCells), Math.Max(numberOfColumns - 1, 0));
            return row * numberOfColumns + col;
        }


        /// <summary>
        /// Moves the selection down.
        /// </summary>
        private void MoveSelectionDown()
        {
            // The column check prevents division by zero when the control is narrower than one
            // cell. The move happens only if a next row exists in the visible grid.
            if (numberOfColumns > 0 && numberOfRows > ((SelectedCellIndex / numberOfColumns) + 1))
            {
                SelectedCellIndex += numberOfColumns;
                Invalidate();
            }
        }

        /// <summary>
        /// Moves the selection left.
        /// </summary>
        private void MoveSelectionLeft()
        {
            // Moving left from the first cell of a row wraps to the last cell of the previous row;
            // the index stops at 0.
            SelectedCellIndex = Math.Max(0, SelectedCellIndex - 1);
            Invalidate();
        }

        /// <summary>
        /// Moves the selection right.
        /// </summary>
        private void MoveSelectionRight()
        {
            // The index is capped at the last visible cell, e.g. 21 × 13 − 1 = 272.
            SelectedCellIndex = Math.Min(SelectedCellIndex + 1, numberOfColumns * numberOfRows - 1);
            Invalidate();
        }

        /// <summary>
        /// Moves the selection up.
        /// </summary>
        private void MoveSelectionUp()
        {
            // The column check prevents division by zero. The move happens only when the selection
            // is below the first row.
            if (numberOfColumns > 0 && (SelectedCellIndex / numberOfColumns > 0))
            {
                SelectedCellIndex -= numberOfColumns;
                Invalidate();
            }
        }

        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PredefinedColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PredefinedColor";
            this.Size = new System.Drawing.Size(387, 251);
            this.ResumeLayout(false);
        } 
        #endregion 
        #endregion
    }
}
