/*
 * Lazily builds and caches the descriptor of IDiagnosticSessionObjectRef, the reference interface
 * that IDiagnosticSessionControlHelper uses for its DiagnosticSessionRef property. Its one
 * required property, Dest, accepts the IDiagnosticSession descriptor. Building this descriptor
 * therefore also builds that one if nothing has read it yet.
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
    /// IDiagnosticSessionObjectRef.
    /// </summary>
    public class IDiagnosticSessionObjectRefHelper
    {
        /// <summary>
        /// Stays null until the first read; after that the getter returns this cached instance.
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
					// Assigned before the realized interfaces and Dest are added, so any nested
					// read of TypeDescriptor returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSessionObjectRef))
				                          {
				                              XsdName = "IDiagnosticSessionObjectRef",
				                              QualifiedName = "DiagnosticSessionRef",
				                              Description = "Interface for object reference. Valid target types are:     DiagnosticSession",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// Yields the stored instance, so the descriptor lists itself among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Dest is required exactly once (1..1) and is typed by the session
						// descriptor from IDiagnosticSessionHelper.
						propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSessionObjectRef
