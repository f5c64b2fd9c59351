/*
 * Builds the descriptor for the composite value specification interface on first request and
 * caches it. The descriptor has no property descriptors and lists four realized entries: itself
 * and three further interface descriptors. The Argument choice interface's helper reads this
 * getter while building its own descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositeValueSpecification.</summary>
    /// <remarks>This abstract meta-class acts a base class for ValueSpecifications that have a composite form.</remarks>
    public class ICompositeValueSpecificationHelper
    {
        /// <summary>
        /// Null until the first read, afterwards the single cached descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building runs once, on the first read, and every later read returns the same
                // object.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositeValueSpecification));
                    _typeDescriptor.XsdName = "ICompositeValueSpecification";
                    _typeDescriptor.QualifiedName = "CompositeValueSpecification";
                    _typeDescriptor.Description = "This abstract meta-class acts a base class for ValueSpecifications that have a composi" + "te form.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is assigned before this read, the getter returns the
                    // object under construction, and the type appears first in its own realized
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
