/*
 * Exposes one installation set's support plugin as a group of support information that can be
 * selected. The constructor accepts only a set that has a plugin. ConfigureCategories reads the
 * plugin's information items and files each one under a child category matching its Category
 * value, creating that category the first time the value appears. Each item is wrapped together
 * with its basic-information flag. WriteXmlStartElement opens the group's XML element and records
 * the set's identity as attributes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Interfaces;


namespace torneTec.SupportManager
{
    internal class SupportInstallationSet : SupportInformationGroup, IInstallationSetSupportInformation
    {
        /// <summary>
        /// The wrapped set supplies the plugin, the display name and the XML attributes, and
        /// callers reach it through InstallationSet.
        /// </summary>
        private IInstallationSet installationSet;

        /// <summary>
        /// The plugin is fetched through a cast on every access, so the set must implement
        /// ISupportPluginAccess or the cast throws.
        /// </summary>
        private ISupportPlugin SupportPlugin
        {
            get
            {
#pragma warning disable 0612
                return ((ISupportPluginAccess)installationSet).SupportPlugin;
#pragma warning restore 0612
            }
        }

        internal SupportInstallationSet(IInstallationSet installationSet)
            : base()
        {
            if (installationSet == null)
            {
                throw new ArgumentNullException();
            }

            this.installationSet = installationSet;

            // A set without a plugin is rejected here, at construction, rather than later when its
            // categories are configured.
            if (SupportPlugin == null)
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Items with equal Category values share one child category. For example, three items with
        /// categories X, Y and X produce two children: X holds two wrappers and Y holds one, in the
        /// order they were first seen.
        /// </summary>
        internal override void ConfigureCategories(SupportManager supportManager, ICollection<SupportCategory> preselectedCategories)
        {
            try
            {
                IEnumerable<ISupportInformation> supportInformationList = this.SupportPlugin.SupportInformationList;
                if (supportInformationList != null)
                {
                    foreach (ISupportInformation supportInformation in supportInformationList)
                    {
                        if (supportInformation != null)
                        {
                            // Each item has its own try block, so a failing item is logged
                            // together with its category and the loop moves on to the next item.
                            try
                            {
                                SupportInformationCategory supportCategory = null;
                                // This is a linear search over the categories already added to
                                // this group, which enumerates as SupportInformationCategory
                                // children.
                                foreach (SupportInformationCategory category in this)
                                {
                                    if (category.Category == supportInformation.Category)
                                    {
                                        supportCategory = category;
                                        break;
                                    }
                                }
                                if (supportCategory == null)
                                {
                                    supportCategory = new SupportInformationCategory(supportInformation.Category);
                                    this.Add(supportCategory);
                                }

                                // Items that don't implement ISupportInformationRanking are
                                // wrapped as non-basic.
                                bool isBasicInformation = false;
                                ISupportInformationRanking supportInformationRanking = supportInformation as ISupportInformationRanking;
                                if (supportInformationRanking != null)
                                {
                                    isBasicInformation = supportInformationRanking.IsBasicInformation;
                                }

                                supportCategory.Add(new SupportInformationWrapper(supportInformation, isBasicInformation));
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteExceptionLogEntry(
                                    true,
                                    "An error occurred at method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name + " while processing the category '" + supportInformation.Category.ToString() + "'.",
                                    ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler is reached when reading or iterating the plugin's list throws. Only
                // the message and the set's root directory are logged, and categories added before
                // the failure stay in the group.
                SessionManagerLogging.WriteErrorLogEntry(string.Format("Error in support plugin for {0}\n{1}", this.InstallationSet.RootDirectory, ex.Message));
            }
        }

        public override string DisplayName => installationSet.DisplayName;

        public IInstallationSet InstallationSet => installationSet;

        /// <summary>
        /// Only the opening element and its attributes are written here. A failure while writing is
        /// logged and not rethrown.
        /// </summary>
        protected override void WriteXmlStartElement(XmlWriter writer)
        {
            try
            {
                writer.WriteStartElement("InstallationSetInfo");
                writer.WriteAttributeString("DisplayName", installationSet.DisplayName);
                writer.WriteAttributeString("GUID", installationSet.GUID);
                writer.WriteAttributeString("RootDirectory", installationSet.RootDirectory);
                // The flag is written through bool.ToString, which gives "True" or "False".
                writer.WriteAttributeString("IsPreRelease", installationSet.IsPreRelease.ToString());
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true,
                    "An error occurred at method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    ex);
            }
        }

        /// <summary>
        /// For example, a set named "Tools" gives
        /// "torneTec.SupportManager.SupportInstallationSet.Tools".
        /// </summary>
        public override string ToString()
        {
            return this.GetType()?.ToString() + "." + this.DisplayName;
        }
    }
}
