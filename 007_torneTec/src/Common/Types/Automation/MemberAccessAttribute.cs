using System;


namespace torneTec.Common.Types.Automation
{
    /// <summary>
    /// Specifies that a client has an acces to the method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class MemberAccessAttribute : Attribute
    {
        /// <summary>
        /// The referencing assembly has an acces to the scope.
        /// </summary>
        /// <param name="accessKey">Identification for security access.</param>
        public MemberAccessAttribute(string accessKey)
        {
            // Null or empty keys are stored unchanged.
            this.accessKey = accessKey;
        }

        private string accessKey;
        public string AccessKey => this.accessKey;
    }
}
