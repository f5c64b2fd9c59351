/*
 * Uses the same build-once pattern for the reference interface to a constant specification. The
 * first read creates and caches the descriptor, names it, and links itself plus three base
 * reference and object descriptors. It then registers a single Dest property whose type is the
 * constant specification descriptor. Later reads return the cached object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConstantSpecificationObjectRefHelper
{
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only a null field triggers the build; once set, the descriptor is returned as is on
        // every read.
        if(_typeDescriptor == null)
        {
          // Storing the new instance before the realized-interface links lets the self-link below
          // read back this same object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationObjectRef));
          _typeDescriptor.XsdName = @"IConstantSpecificationObjectRef";
          _typeDescriptor.QualifiedName = @"ConstantSpecificationRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ConstantSpecification";
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
									
			// The single property added. It has no QualifiedName.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"Dest";
			propDesc1.XsdName = @"DEST";
			propDesc1.Description = @"Attribute DEST.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstantSpecificationHelper.TypeDescriptor);
										// Lower and upper bound are both 1, so exactly one Dest
										// target is recorded, typed by
										// IConstantSpecificationHelper's descriptor.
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
