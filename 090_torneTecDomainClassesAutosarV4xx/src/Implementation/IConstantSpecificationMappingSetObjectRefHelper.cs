/*
 * Lazily builds and caches the descriptor for the reference interface that points at a constant
 * specification mapping set. The first read creates it, sets its names and status, links four
 * realized-interface descriptors including its own, and adds one required Dest property typed by
 * IConstantSpecificationMappingSetHelper's descriptor. Later reads return the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConstantSpecificationMappingSetObjectRefHelper
{
    /// <summary>
    /// Static cache; null means the descriptor has not been built yet.
    /// </summary>
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is set before the links below, so the self-reference in the
          // realized-interface list returns this instance instead of re-entering the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef));
          _typeDescriptor.XsdName = @"IConstantSpecificationMappingSetObjectRef";
          // The qualified name ends in Ref, not ObjectRef, while the XSD name keeps the full
          // interface name.
          _typeDescriptor.QualifiedName = @"ConstantSpecificationMappingSetRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ConstantSpecificationMappingSet";
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationMappingSetObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
									
			// Dest carries no QualifiedName; only Name, XsdName and Description are set.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"Dest";
			propDesc1.XsdName = @"DEST";
			propDesc1.Description = @"Attribute DEST.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationMappingSetHelper.TypeDescriptor);
										// Bounds 1 and 1 make Dest exactly one value, unlike the
										// zero-to-unbounded Mappings range in the target type.
										propDesc1.LowerMultiplicity = 1;
										propDesc1.UpperMultiplicity = 1;
										propDesc1.LifeCycleStatus = @"valid";
									}
        // Returns the cached descriptor.
        return _typeDescriptor;
      }
    }
  }
}
