/*
 * Lazily builds and caches the descriptor of IDiagnosticSessionControlClassObjectRef, a reference
 * interface whose single required property Dest targets the IDiagnosticSessionControlClass
 * descriptor. IDiagnosticSessionControlHelper uses it as the type of its SessionControlClassRef
 * property. Reading that helper's descriptor therefore builds this one and, through Dest, the
 * class descriptor as well.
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
    /// IDiagnosticSessionControlClassObjectRef.
    /// </summary>
    public class IDiagnosticSessionControlClassObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; every later read returns this one instance.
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
					// Assigning the field first lets any nested read of TypeDescriptor during the
					// steps below return this instance rather than construct another.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSessionControlClassObjectRef))
				                          {
				                              XsdName = "IDiagnosticSessionControlClassObjectRef",
				                              QualifiedName = "DiagnosticSessionControlClassRef",
				                              Description = "Interface for object reference. Valid target types are:     DiagnosticSessionControlClass",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// Returns the instance just stored, so the descriptor appears in its own
					// realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Dest is required exactly once (1..1). Its allowed type is the class
						// descriptor, which is built here on demand if nothing has read it before.
						propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionControlClassHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSessionControlClassObjectRef
