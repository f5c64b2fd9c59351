/*
 * A verbatim-string entry that can be a choice item in both Sdg and SdgContents collections. It
 * carries a Gid string and an XML space attribute. The DefaultValue of preserve is metadata only
 * and does not assign the value.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISd : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IVerbatimStringPlainObject, ISdg_ChoiceItem, ISdgContents_ChoiceItem
    {
        string Gid
        {
            get;
            set;
        }
        /// <summary>
        /// Tags: xml.attribute=true, xml.namespace=http://www.w3.org/XML/1998/namespace
        /// </summary>
        [System.ComponentModel.DefaultValue("preserve")]
        string space
        {
            get;
            set;
        }

    }
}
