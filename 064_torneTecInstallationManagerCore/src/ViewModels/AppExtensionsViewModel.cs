/*
 * Gathers the app extensions of every installation view model in the inherited InnerCollection
 * into one flat list, and exposes that list to WPF through a ListCollectionView along with a title
 * and an icon. The list is filled once, in the constructor. Each AppExtensionViewModel wraps one
 * AppExtension. Its constructor copies the display names of the extension's applications into a
 * collection. Its other properties read the wrapped item's values each time they are accessed.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows.Data;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System;
using System.Collections.Generic;
using torneTec.InstallationManager.Core.Properties;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Core.ViewModels
{
    public class AppExtensionsViewModel : InstallationsBaseViewModel
    {
        private ObservableCollection<AppExtensionViewModel> innerCollection = new ObservableCollection<AppExtensionViewModel>();

        public AppExtensionsViewModel()
        {
            var appExtensions = new List<AppExtensionViewModel>();
            // The installations are read only here, so extensions added to an installation later
            // do not appear in this list.
            foreach (var installationViewModel in InnerCollection)
            {
                appExtensions.AddRange(installationViewModel.AppExtensions);
            }

            this.innerCollection.AddRange(appExtensions);
            
            // The view wraps the same collection instance, so anything added to innerCollection
            // later would show through AppExtensions.
            this.AppExtensions = new ListCollectionView(this.innerCollection);
        }

        public string Title
        {
            get
            {
                return "Extensions";
            }
        }

        public BitmapSource Image
        {
            get
            {
                // GetHbitmap creates a new GDI handle on every read of Image.
                // CreateBitmapSourceFromHBitmap copies its pixels, so the handle is deleted in
                // finally even when the conversion throws.
                var hBitmap = Resources.component.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        System.Windows.Int32Rect.Empty,
                        BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        /// <summary>
        /// Frees the GDI bitmap handle created by GetHbitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public ICollectionView AppExtensions { get; }
    }

    public class AppExtensionViewModel
    {
        private readonly AppExtension wrappedItem;
        private readonly ObservableCollection<string> innerApplicationsCollection = new ObservableCollection<string>();

        internal AppExtensionViewModel(AppExtension appExtension)
        {
            this.wrappedItem = appExtension;

            // Only display names are kept, so the Applications view shows strings rather than
            // application objects.
            foreach (var application in this.wrappedItem.Applications)
            {
                this.innerApplicationsCollection.Add(application.DisplayName);
            }

            this.Applications = new ListCollectionView(this.innerApplicationsCollection);
        }

        public string DisplayName
        {
            get
            {
                return this.wrappedItem.DisplayName;
            }
        }

        public string Version
        {
            get
            {
                return this.wrappedItem.Version.ToString();
            }
        }

        public string Description
        {
            get
            {
                return this.wrappedItem.Description;
            }
        }

        public string RootPath
        {
            get
            {
                return this.wrappedItem.RootPath;
            }
        }

        public ICollectionView Applications { get; }

        public string ApplicationsAsMultilineString
        {
            get
            {
                var stringBuilder = new StringBuilder();
                foreach (var applicationDisplayName in this.innerApplicationsCollection)
                {
                    stringBuilder.AppendLine(applicationDisplayName);
                }

                // TrimEnd removes every trailing CR and LF character, not just the last line
                // break. For names "A" and "B" the builder holds "A\r\nB\r\n" and the result is
                // "A\r\nB". Trailing empty names vanish the same way, and no applications gives
                // "".
                return stringBuilder.ToString().TrimEnd(Environment.NewLine.ToCharArray());
            }
        }
    }
}
