/*
 * Base for support items that describe a set of files. Every representation, the file list and
 * collection are forwarded unchanged to the IFileListService taken from the service provider.
 * Subclasses therefore only set root folders, search patterns and recursion in their constructors,
 * and supply the category and texts.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.Collections.Generic;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;
    using torneTec.SessionManager.Interfaces.Support.Services;

    internal abstract class FileListServiceBased : ServiceBased<IFileListService>
    {
        /// <inheritdoc />
        protected FileListServiceBased(IInstallationSet installationSet, IServiceProvider serviceProvider) : base(installationSet, serviceProvider)
        {
        }

        /// <inheritdoc />
        public override string DisplayRepresentation
        {
            get 
            {
                return this.Service.DisplayRepresentation;
            }
        }

        /// <inheritdoc />
        public override string XMLRepresentation
        {
            get 
            {
                return this.Service.XMLRepresentation;
            }
        }

        /// <inheritdoc />
        public override IEnumerable<string> Files
        {
            get 
            {
                return this.Service.Files;
            }
        }

        /// <summary>
        /// Collection state lives in the service, so Files and IsCollected reflect whatever it last
        /// gathered for the folders the subclass set.
        /// </summary>
        public override void CollectNow()
        {
            this.Service.CollectNow();
        }

        /// <inheritdoc />
        public override bool IsCollected
        {
            get
            {
                return this.Service.IsCollected;
            }
        }
    }
}
