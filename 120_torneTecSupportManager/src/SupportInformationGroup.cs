using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Interfaces;

namespace torneTec.SupportManager
{
    /// <summary>
    /// A group of support information, split into categories. Written to the report as one element
    /// holding the SupportInformation elements of its items.
    /// </summary>
    internal abstract class SupportInformationGroup : SelectableCollection<SupportInformationCategory>, ISupportInformationGroup
    {
        public IEnumerable<ISupportInformationCategory> Categories => this;

        /// <summary>Fills the categories of the group.</summary>
        internal abstract void ConfigureCategories(SupportManager supportManager, ICollection<SupportCategory> preselectedCategories);

        /// <summary>Ticks the basic items of the group; the others keep their state.</summary>
        public void SelectBasicInformation()
        {
            foreach (SupportInformationCategory category in this)
            {
                foreach (SupportInformationWrapper wrapper in category)
                {
                    if (wrapper.IsBasicInformation)
                    {
                        wrapper.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>The files of the selected items.</summary>
        internal List<string> GetSupportFiles()
        {
            return this.SelectMany(category => category).SelectMany(wrapper => wrapper.GetSupportFiles()).ToList();
        }

        protected virtual void WriteXmlStartElement(XmlWriter writer)
        {
            writer.WriteStartElement("InformationGroup");
            writer.WriteAttributeString("Name", this.DisplayName);
        }

        internal void WriteXml(XmlWriter writer)
        {
            this.WriteXmlStartElement(writer);
            writer.WriteAttributeString("ContainedContent", this.IsSelectedXml);
            foreach (SupportInformationCategory category in this)
            {
                category.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>The support information of one category.</summary>
    internal class SupportInformationCategory : SelectableCollection<SupportInformationWrapper>, ISupportInformationCategory
    {
        internal SupportInformationCategory(SupportCategory category)
        {
            this.Category = category;
        }

        public SupportCategory Category { get; }

        public override string DisplayName => this.Category.ToString();

        public IEnumerable<ISupportInformationWrapper> SupportInformations => this;

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Category");
            writer.WriteAttributeString("Name", this.DisplayName);
            writer.WriteAttributeString("ContainedContent", this.IsSelectedXml);
            foreach (SupportInformationWrapper wrapper in this)
            {
                wrapper.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>The groups of a report, in report order.</summary>
    internal class SupportInformationGroups : List<SupportInformationGroup>
    {
    }

    /// <summary>What the user tells about the problem; written as the report's UserInformation element.</summary>
    internal class UserInformation : IUserInformation
    {
        public string Subject { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("UserInformation");
            writer.WriteElementString("Subject", this.Subject ?? string.Empty);
            writer.WriteElementString("Description", this.Description ?? string.Empty);
            writer.WriteEndElement();
        }
    }
}
