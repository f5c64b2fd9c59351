using System;
using System.Linq;
using System.Windows.Forms;
 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Defines a button cell which is used as the base class for Import and Export button cells.
    /// </summary>
    public class ImportExportBaseButton : OwnerDrawButtonCell
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ImportExportBaseButton()
        {
            // The button is drawn at the right end of the cell.
            this.Alignment = OwnerDrawButtonCellAlignment.Right;
        }

        /// <summary>
        /// Gets or sets the import-export-provider, which is currently used by the control.
        /// </summary>
        protected IImportExportProvider[] ImportExportProvider { get; set; }

        /// <summary>
        /// Raised when the key is down.
        /// </summary>
        /// <param name="e">
        /// The <see cref="KeyEventArgs"/> instance containing the event data.
        /// </param> 
        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Acts for a single selection, or for a multi-selection only when the cell supports
            // it.
            if ((this.MultiSelection && this.SupportsMultiSelection) || this.MultiSelection == false)
            {
                // Ignored without a holder or while the property is read-only by dependencies.
                if (this.PropertyHolder != null && this.PropertyHolder.IsReadOnlyByDependencies == false)
                {
                    // KeyValue 13 is Enter. Alt+Down counts only when Alt is the sole modifier,
                    // because the modifiers are compared exactly.
                    if ((e.KeyValue == 13) || ((e.KeyCode == Keys.Down) && (int)e.Modifiers == (int)Keys.Alt))
                    {
                        // Only collects the providers. The import cell calls this base first, so
                        // the array is filled before Import runs.
                        SetImportExportProvider();
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Raised when the mouse is leaving the cell.
        /// </summary>
        /// <param name="e">
        /// The <see cref="EventArgs"/> instance containing the event data.
        /// </param>
        public override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Clearing the flag means a press that leaves the cell is not treated as a click on
            // return.
            this.ButtonDownFlag = false;
        }

        /// <summary>
        /// Raised when the mouse button is up.
        /// </summary>
        /// <param name="e">
        /// The <see cref="MouseEventArgs"/> instance containing the event data.
        /// </param>
        public override void OnMouseUp(MouseEventArgs e)
        {
            // Providers are collected only when the press started on the button and the release is
            // inside ButtonRectangle.
            if (this.ButtonDownFlag)
            {
                if (this.ButtonRectangle.Contains(e.Location))
                {
                    SetImportExportProvider();
                }
            }

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Sets the import-export-provider.
        /// </summary>
        private void SetImportExportProvider()
        {
            // With no reflected objects the previous array is kept.
            if (this.PropertyHolder.ReflectedObjects != null)
            {
                if (this.MultiSelection == false)
                {
                    // If the single value is not a provider, the previous array is kept.
                    if (this.PropertyHolder.Value is IImportExportProvider provider)
                    {
                        this.ImportExportProvider = new IImportExportProvider[] { provider };
                    }
                }
                else
                {
                    // One slot per reflected object. Slots whose value is not a provider stay
                    // null, and Import skips them.
                    this.ImportExportProvider = new IImportExportProvider[this.PropertyHolder.ReflectedObjects.Length];

                    for (int i = 0; i < this.PropertyHolder.ReflectedObjects.Length; i++)
                    {
                        if (this.PropertyHolder.GetSingleValue(i) is IImportExportProvider provider)
                        {
                            this.ImportExportProvider[i] = provider;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Defines a button for the import function.
    /// </summary>
    public class ImportOwnerDrawButtonCell : ImportExportBaseButton
    {
        /// <summary>
        /// Raised when the key is down.
        /// </summary>
        /// <param name="e">
        /// The <see cref="KeyEventArgs"/> instance containing the event data.
        /// </param> 
        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if ((this.MultiSelection && this.SupportsMultiSelection) || this.MultiSelection == false)
            {
                if (this.PropertyHolder != null && this.PropertyHolder.IsReadOnlyByDependencies == false)
                {
                    // Same gate as the base method, which has already collected the providers for
                    // this key.
                    if ((e.KeyValue == 13) || ((e.KeyCode == Keys.Down) && (int)e.Modifiers == (int)Keys.Alt))
                    {
                        Import();
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The mouse button was up.
        /// </summary>
        /// <param name="e">
        /// The <see cref="MouseEventArgs"/> instance containing the event data.
        /// </param>
        public override void OnMouseUp(MouseEventArgs e)
        {
            // Let the base class decide if the mouse click was valid.
            base.OnMouseUp(e);

            // ClickIsValid is decided by the base, which also collected the providers.
            if (this.ClickIsValid)
            {
                Import();
            }
        }

        /// <summary>
        /// Calls the import function.
        /// </summary>
        private void Import()
        {
            // Nothing happens until a key or click has collected providers.
            IImportExportProvider first = this.ImportExportProvider?.FirstOrDefault(p => p != null);
            if (first != null)
            {
                // The filter and the default file name come from the first non-null slot only.
                OpenFileDialog dialog = new OpenFileDialog()
                {
                    Filter = first.FileFormat,
                    FileName = first.DefaultFileName,
                };

                // Cancelling the dialog imports nothing.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Every non-null provider imports the same chosen file.
                    foreach (IImportExportProvider provider in this.ImportExportProvider.Where(provider => provider != null))
                    {
                        provider.Import(dialog.FileName);
                    }
                }
            }
        }
    }
}
