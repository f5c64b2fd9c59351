using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.Editors
{
    /// <summary>
    /// If NOT edits value of string type property in stand alone way.
    /// Displays button with three dots '...' near the property value.
    /// On button click opens the dialog with picking directories and files.
    /// </summary>
    public class OpenFileEditor : UITypeEditor
    {
        /// <summary>
        /// Gets the filter used for the dialog.
        /// </summary>
        /// <remarks>
        /// The default value is <c>null</c>, this means that no filter is used.
        /// </remarks>
        public virtual string Filter
        {
            get { return null; }
        }

        /// <summary>
        /// Gets a value indicating whether the dialog box allows multiple files to be selected.
        /// </summary>
        /// <remarks>
        /// If <c>true</c> the dialog allows multiple items to be selected.
        /// If <c>false</c> only one item can be selected.
        /// The default value is <c>false</c>.
        /// </remarks>
        public virtual bool MultiSelect
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the chosen file name, or null if the dialog is not confirmed. The current value
        /// is used only to pick the starting folder.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var fileName = default(string);
            var startingDirectory = default(string);
            var stringValue = value as string;
            // Only the directory part of the current path seeds the dialog, and only if that
            // directory still exists. Otherwise the dialog picks its own start location.
            if (stringValue != null && string.IsNullOrEmpty(stringValue) == false)
            {
                var directory = Path.GetDirectoryName(stringValue);
                if (Directory.Exists(directory))
                {
                    startingDirectory = directory;
                }
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = true;
                // Even with MultiSelect on, only FileName is returned, which is the first selected
                // file.
                dialog.Multiselect = MultiSelect;
                // A null or empty Filter keeps the dialog's default filter, so all files are
                // listed.
                if (string.IsNullOrEmpty(Filter) == false)
                {
                    dialog.Filter = Filter;
                }

                if (startingDirectory != null)
                {
                    dialog.InitialDirectory = startingDirectory;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = dialog.FileName;
                }
            }

            return fileName;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
