/*
 * Lazily builds and caches the descriptor for the reference interface whose valid target is a
 * consumed event group. The first read creates and stores it, sets its names and status, links
 * four realized-interface descriptors beginning with its own, and adds one required Dest property
 * typed by IConsumedEventGroupHelper's descriptor. Later reads return the cached object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConsumedEventGroupObjectRefHelper
{
    /// <summary>
    /// Static cache; null until the first read.
    /// </summary>
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is set first so that the self-link below reads back this instance instead of
          // re-entering the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConsumedEventGroupObjectRef));
          _typeDescriptor.XsdName = @"IConsumedEventGroupObjectRef";
          _typeDescriptor.QualifiedName = @"ConsumedEventGroupRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ConsumedEventGroup";
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedEventGroupObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
									
			// Dest is the only property and has no QualifiedName.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"Dest";
			propDesc1.XsdName = @"DEST";
			propDesc1.Description = @"Attribute DEST.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedEventGroupHelper.TypeDescriptor);
										// Both bounds are 1, so exactly one target is recorded.
										// The type descriptor added just above comes from
										// IConsumedEventGroupHelper, whose first read runs its
										// full ten-property build.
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
