using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// This class provides combined information of an individual torneTec system.
    /// </summary>
    internal class TornetecSystemViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Every property reads the wrapped SystemInfo on each access. Updated data reaches the UI
        /// by the outer view model rebuilding its items.
        /// </summary>
        private readonly SystemInfo wrappedItem;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="TornetecSystemViewModel"/> class.
        /// </summary>
        /// <param name="systemInfo">The info specifications of a torneTec system.</param>
        internal TornetecSystemViewModel(SystemInfo systemInfo)
        {
            this.wrappedItem = systemInfo;
        }

        /// <summary>
        /// Gets the URL of the torneTec system.
        /// </summary>
        public string Url
        {
            get
            {
                // OriginalString is the text the Uri was built from. RemoveUrl passes this value
                // on, so it has to match what AddUrl stored.
                return this.wrappedItem.URL.OriginalString;
            }
        }

        /// <summary>
        /// Gets the type information.
        /// </summary>
        public string Type
        {
            get
            {
                // Hardware details are shown only for available systems; otherwise the placeholder
                // text is returned. The next four properties follow the same rule.
                if (!this.wrappedItem.Available)
                {
                    return "<unknown>";
                }

                return this.wrappedItem.HardwareType;
            }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        public string Serial
        {
            get
            {
                if (!this.wrappedItem.Available)
                {
                    return "<unknown>";
                }

                return this.wrappedItem.HardwareSerial;
            }
        }

        /// <summary>
        /// Gets the hostname of the torneTec system.
        /// </summary>
        public string Name
        {
            get
            {
                if (!this.wrappedItem.Available)
                {
                    return "<unknown>";
                }

                return this.wrappedItem.SystemName;
            }
        }

        /// <summary>
        /// Gets the MAC Address of the torneTec system.
        /// </summary>
        public string MacAddress
        {
            get
            {
                if (!this.wrappedItem.Available)
                {
                    return "<unknown>";
                }

                return this.wrappedItem.MacAddress;
            }
        }

        /// <summary>
        /// Gets the board name.
        /// </summary>
        public string BoardName
        {
            get
            {
                if (!this.wrappedItem.Available)
                {
                    return "<unknown>";
                }

                return this.wrappedItem.BoardName;
            }
        }

        /// <summary>
        /// Gets the update blocked info.
        /// </summary>
        public string UpdateBlockedInfo
        {
            get
            {
                if (!this.Available)
                {
                    return string.Empty;
                }

                // Gives the literal strings "True" or "False", and an empty string for an
                // unavailable system.
                return this.wrappedItem.UpdateBlocked ? bool.TrueString : bool.FalseString;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the currently available torneTec system.
        /// </summary>
        public bool Available
        {
            get
            {
                return this.wrappedItem.Available;
            }
        }

        /// <summary>
        /// Used by the relevance filter and the blocked-system check.
        /// </summary>
        internal SystemInfo WrappedItem => this.wrappedItem;

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return this.wrappedItem.ToString();
        }
    }
}
