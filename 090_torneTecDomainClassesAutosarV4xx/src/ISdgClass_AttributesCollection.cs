/*
 * One collection that holds the attribute kinds an SdgClass can contain. It offers typed
 * filtering, a generic AddNew and six kind-specific AddNew methods. Each creation method takes an
 * optional short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgClass_AttributesCollection : IAutosarObjectCollection<ISdgClass_Attribute>
    {
        new ISdgClass_Attribute this[string shortName]
        {
            get;
            set;
        }
        /// <summary>
        /// The constraint limits TSub to reference types that implement the attribute interface.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISdgClass_Attribute;
        TT AddNew<TT>(string shortName = null) where TT : class, ISdgClass_Attribute;
        ISdgAggregationWithVariation AddNewSdgAggregationWithVariation(string shortName = null);
        ISdgForeignReference AddNewSdgForeignReference(string shortName = null);
        ISdgForeignReferenceWithVariation AddNewSdgForeignReferenceWithVariation(string shortName = null);
        ISdgPrimitiveAttribute AddNewSdgPrimitiveAttribute(string shortName = null);
        ISdgPrimitiveAttributeWithVariation AddNewSdgPrimitiveAttributeWithVariation(string shortName = null);
        ISdgReference AddNewSdgReference(string shortName = null);
    }
}
