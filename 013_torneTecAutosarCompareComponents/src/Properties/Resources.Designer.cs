namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.AutosarCompare.Components.RuleBasedMerger.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Looks up a localized string similar to Performing rule-based merge....
        /// </summary>
        internal static string PerformRuleBasedMergeProgressDescription => ResourceManager.GetString("PerformRuleBasedMergeProgressDescription", resourceCulture);

        /// <summary>
        /// Looks up a localized string similar to Rule-Based Merge.
        /// </summary>
        internal static string RuleBasedMergerOptionsTitle => ResourceManager.GetString("RuleBasedMergerOptionsTitle", resourceCulture);

        /// <summary>
        /// Looks up the XML schema of rule set files.
        /// </summary>
        internal static string RuleSet => ResourceManager.GetString("RuleSet", resourceCulture);

        /// <summary>
        /// Looks up a localized string similar to .xrs.
        /// </summary>
        internal static string RuleSetFileExtension => ResourceManager.GetString("RuleSetFileExtension", resourceCulture);
    }
}
