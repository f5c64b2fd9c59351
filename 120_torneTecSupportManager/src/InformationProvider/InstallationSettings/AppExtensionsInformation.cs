/*
 * Builds text and XML views of the installed app extensions. Each property read asks the session
 * manager for all extensions again, and only when it implements IAppExtensionQuery; nothing is
 * cached. Both views format each extension through helpers inherited from
 * InstallationSetsBaseInformation. The text view falls back to the NoExtensionsOutput resource
 * when the query is unavailable, returns null, or yields nothing. The XML view returns an empty
 * string in those same three cases.
 */
using System.Collections.Generic;
using System.Text;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Implementation of the information collector for installed app extensions.
    /// </summary>
    internal class AppExtensionsInformation : InstallationSetsBaseInformation
    {
        #region Constructors

        internal AppExtensionsInformation(SupportManager supportManager) : base(supportManager) { }

        #endregion

        #region Properties

		/// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.ExtensionsInformationCaption;

		/// <inheritdoc />
        public override string Documentation => Resources.ExtensionsInformationDoc;

        /// <inheritdoc />
        public override string DisplayRepresentation
        {
            get
            {
                // A session manager without the extension query is treated the same as one with no
                // extensions.
                if (!(SupportManager.SessionManager is IAppExtensionQuery sessionManager))
                {
                    return Resources.NoExtensionsOutput;
                }

                IEnumerable<IAppExtension> appExtensions = sessionManager.GetAllAppExtensions();
                if (appExtensions == null)
                {
                    return Resources.NoExtensionsOutput;
                }
                
                StringBuilder builder = new StringBuilder();
                // Lets an empty but non-null sequence still produce the "no extensions" text. For
                // example, zero items leave the builder empty, so only NoExtensionsOutput is
                // appended.
                bool areItemsPresent = false;
                foreach (IAppExtension appExtension in appExtensions)
                {
                    areItemsPresent = true;
                    FormatDisplayRepresentation(appExtension, builder, 0);
                    // Each extension's block ends with a newline so that entries stay separated in
                    // the text view.
                    builder.Append('\n');
                }

                if (!areItemsPresent)
                {
                    builder.Append(Resources.NoExtensionsOutput);
                }
                
                return builder.ToString();
            }
        }

        /// <inheritdoc />
        public override string XMLRepresentation
        {
            get
            {
                if (!(SupportManager.SessionManager is IAppExtensionQuery sessionManager))
                {
                    return string.Empty;
                }

                IEnumerable<IAppExtension> appExtensions = sessionManager.GetAllAppExtensions();
                if (appExtensions == null)
                {
                    return string.Empty;
                }

                StringBuilder builder = new StringBuilder();
                // Elements are appended back to back with no enclosing root element, so an empty
                // sequence gives an empty string.
                foreach (IAppExtension appExtension in appExtensions)
                {
                    builder.Append(GetAppExtensionElement(appExtension));
                }

                return builder.ToString();
            }
        }

        #endregion
    }
}
