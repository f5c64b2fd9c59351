/*
 * An entry that can be a choice item in Sdg and SdgContents collections. It pairs a Gid string
 * with a numerical variation-point value, which can be assigned directly or created through
 * CreateValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdf : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ISdg_ChoiceItem, ISdgContents_ChoiceItem
    {
        string Gid
        {
            get;
            set;
        }
        INumericalValueVariationPoint Value
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new NumericalValueVariationPoint named Value.
        /// </summary>
        INumericalValueVariationPoint CreateValue();
    }
}
