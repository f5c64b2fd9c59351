    /*
     * Lazily builds the descriptor for IDiagnosticFimAliasEventMapping, which pairs one actual
     * diagnostic event with one alias event. Its structure mirrors the group mapping, with the
     * same realized interfaces and two 0..1 reference properties named ActualEventRef and
     * AliasEventRef. Here those properties are typed by the single-event reference descriptors
     * instead of the group ones. The static field is filled on the first read of TypeDescriptor
     * and returned unchanged after that.
     */
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventMappingHelper
	{
        /// <summary>
        /// Cache for the descriptor, null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEventMapping.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    // Must come before the realized-interface additions, because the first of them
                    // reads this same property back and relies on the field being non-null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEventMapping));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEventMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to model the mapping of a DiagnosticEvent to a DiagnosticAliasEvent. By this means the \"preliminary\" modeling by way of a DiagnosticAliasEvent is further substantiated.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry, obtained from the cached field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region Descriptors for properties
                    // First of two properties; each AddNew appends a fresh entry that the lines
                    // after it configure.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ActualEventRef";
                    propertyDescriptor.XsdName = "ACTUAL-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticFimAliasEventMapping.actualEvent";
                    propertyDescriptor.Description = "This represents the reference to the actual diagnostic event.";
                    // The target is the general diagnostic event reference descriptor, the same
                    // one the event group uses for its EventRefs list.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // The reference may be absent and holds at most one actual event.
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Reassigns the local to a second new entry, and the first entry stays in the
                    // list.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AliasEventRef";
                    propertyDescriptor.XsdName = "ALIAS-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticFimAliasEventMapping.aliasEvent";
                    propertyDescriptor.Description = "This represents the reference to the alias event.";
                    // Typed by the alias event reference descriptor, whose Dest points at the
                    // alias event descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    #endregion
                }
				// The same instance on every call after the first.
				return _typeDescriptor;
			}
		}	
	}
}
