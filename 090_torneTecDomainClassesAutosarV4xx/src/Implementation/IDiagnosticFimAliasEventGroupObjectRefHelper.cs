    /*
     * Lazily builds the descriptor for IDiagnosticFimAliasEventGroupObjectRef, a reference type
     * whose single Dest property targets an alias event group. The first read of TypeDescriptor
     * creates and fills the static instance, and later reads return it. Its realized interfaces
     * are the reference-related ones, not the element hierarchy that the group descriptors list.
     */
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventGroupObjectRefHelper
	{
        /// <summary>
        /// Shared cache; null means the descriptor has not been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEventGroupObjectRef.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEventGroupObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEventGroupObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticFimAliasEventGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference is resolved through the field assigned just above, so no
                    // recursion occurs.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Descriptors for properties
                    // Dest is given no QualifiedName here, unlike the properties of the group and
                    // mapping descriptors.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor);
                    // The bounds 1..1 mean that, unlike the 0..1 references elsewhere, a reference
                    // object must name exactly one destination.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    #endregion
                }
				return _typeDescriptor;
			}
		}	
	}
}
