/*
 * Builds the metadata descriptor for the reference interface
 * IDiagnosticServiceValidationMappingObjectRef on first read, then caches it in a static field for
 * all later reads. The descriptor names the interface for XSD and qualified lookup and lists the
 * descriptors of the interfaces it realizes. It also declares one required property, Dest, whose
 * target type comes from IDiagnosticServiceValidationMappingHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;

    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar;

    #endregion

    /// <summary>
    /// Helper class for interface
    /// IDiagnosticServiceValidationMappingObjectRef.
    /// </summary>
    public class IDiagnosticServiceValidationMappingObjectRefHelper
    {
        /// <summary>
        /// Holds the lazily built descriptor. It is null until TypeDescriptor is first read, and
        /// the same instance is returned after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any realized interface or property is added.
					// Reads of TypeDescriptor made while those are being added therefore return
					// this instance instead of starting another build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceValidationMappingObjectRef))
				                          {
				                              XsdName = "IDiagnosticServiceValidationMappingObjectRef",
				                              QualifiedName = "DiagnosticServiceValidationMappingRef",
				                              Description = "Interface for object reference. Valid target types are:     DiagnosticServiceValidationMapping",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// Reads this same property, which returns the object under construction
					// because the field is already set. As a result the descriptor lists itself
					// first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Resolving Dest's allowed type reads
						// IDiagnosticServiceValidationMappingHelper.TypeDescriptor, which builds
						// that descriptor now if nothing has read it yet.
						propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticServiceValidationMappingObjectRef
