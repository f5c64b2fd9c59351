/*
 * Base for support items backed by a service of type TService. The service is resolved from the
 * provider once, at construction, and kept for the object's life. The class declares the
 * support-information members that each subclass must supply.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.Collections.Generic;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;
    using torneTec.SessionManager.Interfaces.Support.Services;

    internal abstract class ServiceBased<TService> : ISupportInformation, ICollectSupportInformation
    {
        /// <inheritdoc />
        protected ServiceBased(IInstallationSet installationSet, IServiceProvider serviceProvider)
        {
            // Subclasses write to Service in their own constructors right after this runs, so the
            // provider has to return a TService here. An object of the wrong type throws
            // InvalidCastException at this cast.
            this.Service = (TService)serviceProvider.GetService(typeof(TService));
        }

        protected TService Service { get; }

        #region ISupportInformation Members

        /// <inheritdoc />
        public abstract SupportCategory Category { get; }

        /// <inheritdoc />
        public abstract IEnumerable<string> Files { get; }

        /// <inheritdoc />
        public abstract string DisplayName { get; }

        /// <inheritdoc />
        public abstract string Documentation { get; }

        /// <inheritdoc />
        public abstract string DisplayRepresentation { get; }

        /// <inheritdoc />
        public abstract string XMLRepresentation { get; }

        /// <inheritdoc />
        public abstract void CollectNow();

        /// <inheritdoc />
        public abstract bool IsCollected { get; }

        #endregion
    }
}
