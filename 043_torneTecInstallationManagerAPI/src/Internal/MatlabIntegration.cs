using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Pairs one installation with one MATLAB installation. Identity is the pair of root paths;
    /// configuration only affects IsPreferred.
    /// </summary>
    public class MatlabIntegration : IEquatable<MatlabIntegration>
    {
        #region Fields

        private readonly Installation installation;
        private readonly Matlab matlab;
        private Configuration configuration;

        #endregion

        #region Constructor

        internal MatlabIntegration(Configuration configuration, Installation installation, Matlab matlab)
        {
            try
            {
                // Plain assignments cannot throw, so null arguments are stored and only surface
                // later, in the getters.
                this.configuration = configuration;
                this.installation = installation;
                this.matlab = matlab;
            }
            catch (System.Exception error)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                throw;
            }
        }

        #endregion

        #region Protected Properties

        protected Configuration Configuration => configuration;

        #endregion

        #region Public Properties

        /// <summary>
        /// Property to access the name of the matlab integration.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303", Justification = "Results in reengineering of existing string")]
        public string DisplayName
        {
            get
            {
                try
                {
                    // Example shape: the installation name, then " : ", then "MATLAB " followed by
                    // the version.
                    return Installation.DisplayName + " : " + Matlab.DisplayName;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }

        }

        /// <summary>
        /// Property to access the torneTec installation of the matlab integration.
        /// </summary>
        public Installation Installation
        {
            get
            {
                try
                {
                    return installation;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }

        }

        /// <summary>
        /// Property to access the matlab installation of the matlab integration.
        /// </summary>
        public Matlab Matlab
        {
            get { return matlab; }
        }

        /// <summary>
        /// Property to flag the matlab integration as preferrable or not.
        /// </summary>
        public bool IsPreferred
        {
            get
            {
                try
                {
                    // Preference is looked up from configuration on every read, not cached, so it
                    // reflects changes made elsewhere.
                    return Configuration.MatlabIntegrationManager.IsPreferredMatlabInstallation(Installation.RootPath, Matlab.RootPath);
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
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
            // XOR of the two path hashes is symmetric, so swapped paths collide. That only affects
            // bucket spread, not equality. The same case-sensitivity caveat as in Matlab applies.
            return Installation.RootPath.GetHashCode() ^ Matlab.RootPath.GetHashCode();
        }

        /// <summary>
        /// see <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        /// <param name="other">The other matlab integration element to compare.</param>
        /// <returns><b>true</b> when equal, <b>false</b> otherwise.</returns>
        public bool Equals(MatlabIntegration other)
        {
            // Both root paths must match by PathEquals; the configuration is ignored for equality.
            return other != null && Installation.RootPath.PathEquals(other.Installation.RootPath) && Matlab.RootPath.PathEquals(other.Matlab.RootPath);
        }

        /// <summary>
        /// see <see cref="MatlabIntegration.Equals(object)"/>
        /// </summary>
        /// <param name="obj">The other MatlabIntegration element to compare.</param>
        /// <returns><b>true</b> when equal, <b>false</b> otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Objects of any other type, and null, compare as unequal.
            return Equals(obj as MatlabIntegration);
        }

        #endregion
    }
}
