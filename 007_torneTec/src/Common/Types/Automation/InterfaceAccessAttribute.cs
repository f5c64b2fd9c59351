using System;


namespace torneTec.Common.Types.Automation
{
    /// <summary>
    /// Specifies if a client has an acces to the scope
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface,AllowMultiple=true)]
    public sealed class InterfaceAccessAttribute : Attribute
    {
        /// <summary>
        /// The referencing assembly has an acces to the scope.
        /// </summary>
        /// <param name="accessMemberType">Describes the type of the access. </param>
        /// <param name="accessKey">Identification for security access.</param>
        public InterfaceAccessAttribute(AccessMemberType accessMemberType, string accessKey)
        {
            // AllowMultiple lets one interface carry one entry for each access kind, each with its
            // own key.
            this.accessMemberType = accessMemberType;
            this.accessKey = accessKey;
        }

        /// <summary>
        /// The key is stored as given; it is not checked or compared here.
        /// </summary>
        private AccessMemberType accessMemberType;
        public AccessMemberType AccessMemberType => this.accessMemberType;

        private string accessKey;
        public string AccessKey => this.accessKey;
    }
}
