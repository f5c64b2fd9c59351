/*
 * A referrable caption that carries a replaceable multilanguage description. The description can
 * be assigned directly or created through CreateDesc.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgCaption : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IReferrable, IAutosarReferrableObject, IMultilanguageReferrable
    {
        IMultiLanguageOverviewParagraph Desc
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new MultilanguageOverviewParagraph named Desc.
        /// </summary>
        IMultiLanguageOverviewParagraph CreateDesc();
    }
}
