/*
 * Lazily builds and caches the descriptor for the abstract coupling port shaper interface: names,
 * description, candidate status and six realized-interface entries, beginning with the type
 * itself, and no property descriptors. Concrete shaper descriptors list this one among the
 * interfaces they realize.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICouplingPortAbstractShaperHelper
    { 
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-reference below returns this instance rather
                    // than starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortAbstractShaper));
                    _typeDescriptor.XsdName = "ICouplingPortAbstractShaper";
                    _typeDescriptor.QualifiedName = "CouplingPortAbstractShaper";
                    _typeDescriptor.Description = "Abstract class for the definition of coupling port shapers.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The list lacks the variation point entry that the coupling element and
                    // switch details descriptors include.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortAbstractShaperHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor, which stays the same for every later call.
                return _typeDescriptor;
            }
        }
        
    }

}
#pragma warning restore
