/*
 * Caches the descriptor for the choice-element interface IAggregationTailoring_TypeTailoring,
 * which lists nine realized interface descriptors and defines no properties of its own. The getter
 * is the only member. It builds the descriptor on the first read and returns the stored instance
 * on every read after that.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAggregationTailoring_TypeTailoring.
    /// </summary>
    public class IAggregationTailoring_TypeTailoringHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAggregationTailoring_TypeTailoring.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is filled before the self-reference a few lines below, so that
                    // call returns this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IAggregationTailoring_TypeTailoring));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAggregationTailoring_TypeTailoring";
                    // QualifiedName here repeats the XSD name, including the leading I, while the
                    // other helpers use the model name without that prefix.
                    typedesc.QualifiedName = "IAggregationTailoring_TypeTailoring";
                    typedesc.Description = "Interface for the elements in a choice collection. Valid element types are:     AbstractClassTailoring     ConcreteClassTailoring";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAggregationTailoring_TypeTailoringHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IClassTailoringHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // No AddProperty step follows, so PropertyDescriptors stays as the constructor
                // leaves it.
                return _typeDescriptor;
            }
        }
    }
}
