using System;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides information about a deviation between a configuration and a local MATLAB.
    /// </summary>
    public class MatlabDeviationInfo
    {
        private torneTec.SessionManager.Configuration.MatlabDeviationInfo wrappedItem;
        private MatlabDeviation deviation;
        internal MatlabDeviationInfo(torneTec.SessionManager.Configuration.MatlabDeviationInfo wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            // Deviation stays null when the wrapped item has none, so callers must null-check it.
            if (wrappedItem.Deviation != null)
            {
                deviation = new MatlabDeviation(wrappedItem.Deviation);
            }
        }

        /// <summary>
        /// Gets the version of the matlab deviation as string value.
        /// </summary>
        public string Version
        {
            get { return wrappedItem.Version; }
        }
        /// <summary>
        /// Gets the release of the matlab deviation as string value.
        /// </summary>
        public string Release
        {
            get { return wrappedItem.Release; }
        }

        /// <summary>
        /// Gets a <see cref="Deviation.MatlabDeviation"/> object.
        /// </summary>
        public MatlabDeviation Deviation
        {
            get { return deviation; }
        }
    }
}
