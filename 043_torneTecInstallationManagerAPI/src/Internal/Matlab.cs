using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.Common.Matlab;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// A MATLAB installation identified by its root path. Equality and hashing use only that path,
    /// so two objects for the same root are interchangeable in sets and dictionaries.
    /// </summary>
    public class Matlab : IEquatable<Matlab>
    {
        #region Fields

        private readonly IInstallService installService;

        #endregion

        #region Constructor

        internal Matlab(string matlabRootPath)
        {
            try
            {
                // All properties are read through this service. A failure here is logged and
                // rethrown, so no instance exists without one.
                installService = InternalAccess.CreateInstallService(matlabRootPath);
            }
            catch (System.Exception error)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                throw;
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Property to access the name of the matlab installation.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303", Justification = "Results in reengineering of existing string")]
        public string DisplayName
        {
            get
            {
                try
                {
                    // Uses the short version, for example "MATLAB " plus the short version string.
                    return "MATLAB " + Version;
                }
                catch (System.Exception error)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }

        /// <summary>
        /// Property to access the version of the matlab installation.
        /// </summary>
        public string Version
        {
            get
            {
                try
                {
                    return installService.MatlabVersionShort;
                }
                catch (System.Exception error)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }

        /// <summary>
        /// Property to access the release of the matlab installation.
        /// </summary>
        public string Release
        {
            get
            {
                try
                {
                    return installService.MatlabRelease;
                }
                catch (System.Exception error)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }

        /// <summary>
        /// Property to access the root path of the matlab installation.
        /// </summary>
        public string RootPath
        {
            get
            {
                try
                {
                    return installService.MatlabRootFullPath;
                }
                catch (System.Exception error)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }

        /// <summary>
        /// Property to flag the matlab installation as 64bit supported or not.
        /// </summary>
        public bool Is64Bit
        {
            get
            {
                try
                {
                    return installService.IsNative64Bit;
                }
                catch (System.Exception error)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// See <see cref="object.ToString">object.ToString</see>.
        /// </summary>
        /// <returns>the <see cref="DisplayName">DisplayName</see> as string.</returns>
        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// See <see cref="object.GetHashCode">object.GetHashCode</see>.
        /// </summary>
        /// <returns>the hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is case-sensitive while equality uses PathEquals. If PathEquals ignores
            // case or separators, equal objects could hash differently, so these two must be
            // changed together.
            return RootPath.GetHashCode();
        }

        /// <summary>
        /// see <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        /// <param name="other">The other matlab installation element to compare.</param>
        /// <returns><b>true</b> when equal, <b>false</b> otherwise.</returns>
        public bool Equals(Matlab other)
        {
            // Compares normalized paths through PathEquals rather than plain string equality; null
            // is never equal.
            return other != null && RootPath.PathEquals(other.RootPath);
        }

        /// <summary>
        /// see <see cref="Matlab.Equals(object)"/>
        /// </summary>
        /// <param name="obj">The other Matlab installation element to compare.</param>
        /// <returns><b>true</b> when equal, <b>false</b> otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Objects of any other type, and null, compare as unequal.
            return Equals(obj as Matlab);
        }

        #endregion
    }
}
