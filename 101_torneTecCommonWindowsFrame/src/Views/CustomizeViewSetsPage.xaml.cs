/*
 * View set customization page that answers its view model's requests for user input. These cover
 * new and renamed view set names, a custom icon file, import and export file paths, and which view
 * sets to take from an import file. The view model is built over the view sets with this page as
 * its services object and Content, and becomes the DataContext once the XAML is loaded. Every
 * dialog is owned by the window from GetOwnerWindow. Cancelling returns null or an empty string,
 * depending on the method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.Windows.Frame.Views.Import.View;
using Microsoft.Win32;

namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomizeViewSetsPage : CustomizePage, ICustomizeViewSetsPageServices
    {
        private readonly CustomizeViewSetsPageViewModel viewModel;
        private readonly IHelpProvider helpProvider;
        private bool isDisposed;

        internal CustomizeViewSetsPage(ViewSets viewSets, IHelpProvider helpProvider, IMessageHandler messageHandler)
            : base(messageHandler)
        {
            Guard.NotNull(viewSets, "viewSets");
            Guard.NotNull(helpProvider, "helpProvider");

            viewModel = new CustomizeViewSetsPageViewModel(viewSets, this)
            {
                Content = this
            };

            this.helpProvider = helpProvider;
            InitializeComponent();

            DataContext = viewModel;
        }

        internal CustomizeViewSetsPageViewModel ViewModel => viewModel;

        /// <summary>
        /// The window receives the active view set name and the existing names; null means
        /// cancelled, otherwise its ViewSetName is returned.
        /// </summary>
        public string? AskForNewViewSetName(string activeViewSetName, IReadOnlyList<string> viewSetNames)
        {
            NewViewSetWindow newNameWindow = new NewViewSetWindow(activeViewSetName, viewSetNames, helpProvider, MessageHandler)
            {
                Owner = GetOwnerWindow()
            };
            bool result = newNameWindow.ShowDialog() ?? false;
            if (!result)
            {
                return null;
            }

            return newNameWindow.ViewSetName;
        }

        public string? AskForOtherViewSetName(string oldName, IReadOnlyList<string> viewSetNames)
        {
            Guard.NotNull(viewSetNames, "viewSetNames");

            // The lambda captures oldName and viewSetNames so each typed name is checked against
            // the current names by GetRenameViewSetError.
            NameWindow newNameWindow = new NameWindow(Resource.RenameViewSetDialogTitle, Resource.RenameViewSetPrompt, oldName, newName => GetRenameViewSetError(newName, oldName, viewSetNames), helpProvider, "Application.Help.RenameViewSetDialog", MessageHandler)
            {
                Owner = GetOwnerWindow()
            };
            bool result = newNameWindow.ShowDialog() ?? false;
            if (!result)
            {
                return null;
            }

            return newNameWindow.Answer;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled, the file has no frames or loading fails; load
        /// failures are also reported to the user.
        /// </summary>
        public BitmapSource? AskForCustomIcon()
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = Resource.LoadViewSetIconDialogTitle,
                Filter = Resource.ViewSetIconFileFilter,
                ValidateNames = true
            };
            bool result = dialog.ShowDialog(GetOwnerWindow()) ?? false;
            if (!result)
            {
                return null;
            }

            try
            {
                using (Stream stream = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // OnLoad decodes the whole image while the stream is open, so the bitmap stays
                    // usable after the using block disposes the stream.
                    BitmapDecoder decoder = BitmapDecoder.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                    if (decoder.Frames.Count > 0)
                    {
                        BitmapSource image = decoder.Frames[0];
                        // Images below 16.5 units in both directions are returned as-is. Larger
                        // ones are scaled uniformly so the longer side becomes 16; for example, 32
                        // by 24 gives factor 0.5 and a 16 by 12 result.
                        if (image is not null && (image.Width >= 16.5 || image.Height >= 16.5))
                        {
                            double factor = 16.0 / Math.Max(image.Width, image.Height);
                            return new TransformedBitmap(image, new ScaleTransform(factor, factor));
                        }

                        return image;
                    }
                }
            }
            catch (NotSupportedException)
            {
                // A NotSupportedException from decoding is reported as an unknown icon file type;
                // any other failure gets a load message with the exception text added as a child.
                DisplayMessage(FrameMessages.UnknownIconFileType(dialog.FileName));
            }
            catch (Exception ex)
            {
                IMessageInfo message = FrameMessages.CannotLoadIconFile(dialog.FileName);
                message.AddChild(FrameMessages.GenericError(ex.Message));
                DisplayMessage(message);
            }

            return null;
        }

        public void Dispose()
        {
            // Repeated calls do nothing after the first.
            if (!isDisposed)
            {
                if (viewModel is not null)
                {
                    viewModel.Dispose();
                }

                isDisposed = true;
            }
        }

        public string AskForImportFile()
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = Resource.ImportViewSetsDialogTitle,
                Filter = Resource.ViewSetsExportFileFilter,
                ValidateNames = true
            };
            bool result = dialog.ShowDialog(GetOwnerWindow()) ?? false;
            if (!result)
            {
                return string.Empty;
            }

            return dialog.FileName;
        }

        public string AskForExportFile()
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Resource.ExportViewSetsDialogTitle,
                FileName = Resource.ViewSetsDefaultFilename,
                Filter = Resource.ViewSetsExportFileFilter,
                ValidateNames = true
            };
            bool result = dialog.ShowDialog(GetOwnerWindow()) ?? false;
            if (!result)
            {
                return string.Empty;
            }

            return dialog.FileName;
        }

        /// <summary>
        /// Cancelling the dialog empties the caller's list, so nothing is imported; the Overwrite
        /// choice is returned either way.
        /// </summary>
        public bool AskForViewSetsToImport(List<IViewSet> viewSetsInImportFile)
        {
            ImportViewSetsDialog dialog = new ImportViewSetsDialog(viewSetsInImportFile, helpProvider)
            {
                Owner = GetOwnerWindow(),
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
            };
            if (!(dialog.ShowDialog() ?? false))
            {
                viewSetsInImportFile.Clear();
            }

            return dialog.Overwrite;
        }

        /// <summary>
        /// Null accepts the name. Keeping the old name is allowed even though it is in the list.
        /// Otherwise a name already present is a duplicate, compared with string's default
        /// case-sensitive equality: renaming "A" to "B" fails if "B" exists, but "b" passes.
        /// </summary>
        private static IMessageInfo? GetRenameViewSetError(string newName, string oldName, IReadOnlyList<string> viewSetNames)
        {
            if (string.IsNullOrWhiteSpace(newName))
            {
                return FrameMessages.VoidNameError();
            }

            if (newName != oldName && viewSetNames.Contains(newName))
            {
                return FrameMessages.DuplicateNameError();
            }

            return null;
        }
    }
}
