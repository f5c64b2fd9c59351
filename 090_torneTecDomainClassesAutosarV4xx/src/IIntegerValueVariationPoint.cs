/*
 * Declares an integer value variation point whose value is a formula expression built from mixed
 * content of strings and references to system constants.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIntegerValueVariationPoint : IAutosarObject, IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
    {
        IIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems {get;}
    }

    public interface IIntegerValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IIntegerValueVariationPoint_MixedContentItem>
    {
        /// <summary>
        /// Returns the items of type TSub as a subcollection, for example just the system constant
        /// references.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IIntegerValueVariationPoint_MixedContentItem;

        TT AddNew<TT>()
            where TT : class, IIntegerValueVariationPoint_MixedContentItem;
        
        ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
        
        ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
        
        IStringObject AddNewStringObject();
    }
}
