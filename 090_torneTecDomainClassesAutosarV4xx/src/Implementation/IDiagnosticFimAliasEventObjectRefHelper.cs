    /*
     * Lazily builds the descriptor for IDiagnosticFimAliasEventObjectRef, the reference type used
     * both by the alias event group's GroupedAliasEventRefs list and by the alias event mapping's
     * AliasEventRef. It has one required Dest property that targets the alias event descriptor.
     * The instance is created on the first read of TypeDescriptor and cached in the static field
     * for all later reads.
     */
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventObjectRefHelper
	{
        /// <summary>
        /// Null until built.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEventObjectRef.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEventObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEventObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticFimAliasEvent";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Resolves to this instance through the field assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Descriptors for properties
                    // The only property, and it is given no QualifiedName.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Reading the alias event descriptor here builds it on first use.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventHelper.TypeDescriptor);
                    // The bounds 1..1 mean every reference of this type must carry exactly one
                    // destination.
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
