/*
 * Declares file dialogs. The save dialog takes an owner, an initial name, a title and one document
 * type, and returns one name. The open dialog takes a list of document types and returns an array
 * of names.
 */
using System.Collections.Generic;
using System.Windows;
using torneTec.Common.FrameComponent;
using Microsoft.Win32;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IStandardDialogs
    {
        #region methods

        string ShowSaveDialog(UIElement owner, string initialFileName, string title, IDocumentType documentType);

        string[] ShowOpenDialog(IReadOnlyList<IDocumentType> documentTypes);

        #endregion
    }
}
