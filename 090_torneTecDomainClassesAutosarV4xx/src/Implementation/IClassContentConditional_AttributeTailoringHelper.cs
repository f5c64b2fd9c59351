/*
 * Builds and caches, on first read, the descriptor for the choice-collection interface whose
 * elements are attribute tailorings. The descriptor has no property descriptors of its own. Its
 * realized-interfaces list holds itself followed by ten others, from the attribute-tailoring and
 * scope descriptors down to the AutosarObject base. Reading it therefore builds any of those
 * helpers' descriptors not already built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClassContentConditional_AttributeTailoringHelper
    {
        /// <summary>
        /// Null until the first read. From then on it holds the shared descriptor returned to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClassContentConditional_AttributeTailoring));
                    _typeDescriptor.XsdName = "IClassContentConditional_AttributeTailoring";
                    _typeDescriptor.QualifiedName = "IClassContentConditional_AttributeTailoring";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AggregationTailoring     PrimitiveAttributeTailoring     ReferenceTailoring";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference; it returns this same instance because the field is already
                    // set, so the getter does not call itself again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of the following reads runs another helper's getter. The ten entries
                    // are added in this order after the self entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
