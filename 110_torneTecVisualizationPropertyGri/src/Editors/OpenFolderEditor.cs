using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using torneTec.Visualization.PropertyGrid.Dialogs;

namespace torneTec.Visualization.PropertyGrid.Editors
{
    /// <summary>
    /// If NOT edits value of string type property in stand alone way.
    /// Displays button with three dots '...' near the property value.
    /// On button click opens the dialog with picking directories.
    /// </summary>
    public class OpenFolderEditor : UITypeEditor
    {
        /// <summary>
        /// Returns the chosen folder, or null if the dialog is not confirmed. The current value
        /// seeds the dialog only when it names an existing folder.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var folderName = default(string);
            var startingFolder = default(string);
            var stringValue = value as string;
            if (stringValue != null && Directory.Exists(stringValue))
            {
                startingFolder = stringValue;
            }

            using (var dialog = new OpenFolderDialog())
            {
                if (startingFolder != null)
                {
                    dialog.InitialDirectory = startingFolder;
                }

                // When the provider is a Core, its window handle owns the dialog. Any other
                // provider shows it without that owner.
                var core = provider as Core;
                if ((core != null ? dialog.ShowDialog(core.Handle) : dialog.ShowDialog()) == System.Windows.Forms.DialogResult.OK)
                {
                    folderName = dialog.FileName;
                }
            }

            return folderName;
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
