/*
 * Lazily builds and caches one metadata descriptor for the IConstantSpecificationMappingSet
 * interface. On the first read of TypeDescriptor it creates the descriptor, stores it in the
 * static field, fills in its names, description and status, links the descriptors of the
 * interfaces it realizes, and registers one collection property. Later reads return the cached
 * instance unchanged. The realized-interface list includes this helper's own descriptor, and that
 * works only because the field is assigned before those links are added.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConstantSpecificationMappingSetHelper
{
    /// <summary>
    /// Cached descriptor shared by every caller. It is null until the first read of TypeDescriptor
    /// and is never reset in this class.
    /// </summary>
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only guard. Every later read skips the whole build and returns the
        // same object, so a change made to it by any caller is seen by all callers.
        if(_typeDescriptor == null)
        {
          // The field must be assigned first. The first realized-interface link below reads this
          // same TypeDescriptor property, and because the field is already non-null, that inner
          // read returns the half-built instance instead of recursing without end. Any other
          // helper reached from here that reads this property also gets this instance rather than
          // starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSet));
          // The XSD name keeps the interface's leading I, while the qualified name below drops it.
          _typeDescriptor.XsdName = @"IConstantSpecificationMappingSet";
          _typeDescriptor.QualifiedName = @"ConstantSpecificationMappingSet";
          _typeDescriptor.Description = @"This meta-class represents the ability to map two ConstantSpecifications to each others. One ConstantSpecification is supposed to be described in the application domain and the other should be described in the implementation domain.";
										// Marks the described type as an interface, matching the
										// typeof target above.
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationMappingSetHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
									
			// AddNew appends an empty property descriptor to this type's list and returns it for
			// filling. This is the only property of the type.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"Mappings";
			propDesc1.XsdName = @"MAPPINGS";
			propDesc1.QualifiedName = @"ConstantSpecificationMappingSet.mapping";
			propDesc1.Description = @"ConstantSpecificationMappings owned by the ConstantSpecificationMappingSet.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationMappingHelper.TypeDescriptor);
										// Lower bound 0 and upper bound int.MaxValue give Mappings
										// a range of zero to unbounded entries, each typed by the
										// mapping descriptor linked just above.
										propDesc1.LowerMultiplicity = 0;
										propDesc1.UpperMultiplicity = int.MaxValue;
										propDesc1.LifeCycleStatus = @"valid";
									}
        // Returns the cached descriptor. On the first call it is complete only once the block
        // above has finished.
        return _typeDescriptor;
      }
    }
  }
}
