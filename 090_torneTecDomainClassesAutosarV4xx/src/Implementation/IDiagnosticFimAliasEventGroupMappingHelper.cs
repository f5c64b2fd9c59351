    /*
     * Builds the descriptor for IDiagnosticFimAliasEventGroupMapping lazily and caches it; the
     * mapping ties an event group to its alias group through two optional single-valued
     * references. On the first read of TypeDescriptor the static field is created, named,
     * described, and given its realized interfaces and two property descriptors. Every later read
     * returns that cached object unchanged. The two references are typed by the object-reference
     * helpers for the actual event group and the alias event group, so reading this descriptor
     * also builds theirs if they do not exist yet.
     */
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventGroupMappingHelper
	{
        /// <summary>
        /// Stays null until first use, and the getter's null check alone decides whether
        /// construction runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEventGroupMapping.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    // Set before anything else, so the self-reference on the first
                    // realized-interface line returns this object instead of entering the
                    // construction branch again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEventGroupMapping));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEventGroupMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a DiagnosticFimEventGroup to a DiagnosticFimAliasEventGroup. By this means the \"preliminary\" modeling by way of a DiagnosticFimAliasEventGroup is further substantiated.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Yields the descriptor being built, so it appears in its own
                    // realized-interface list ahead of the inherited ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor);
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
                    // Entries are appended in order, so ActualEventRef is the first property and
                    // AliasEventRef the second.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ActualEventRef";
                    propertyDescriptor.XsdName = "ACTUAL-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupMapping.actualEvent";
                    propertyDescriptor.Description = "This represents the reference to the actual summary event.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimEventGroupObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // The bounds 0..1 mean the actual group reference may be absent and holds at
                    // most one target.
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Reuses the local variable; the first entry is already stored in the property
                    // list, so only the reference the variable holds changes.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AliasEventRef";
                    propertyDescriptor.XsdName = "ALIAS-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupMapping.aliasEvent";
                    propertyDescriptor.Description = "This represents the reference to the alias summary event.";
                    // Typed by the alias group's reference descriptor, whose Dest property points
                    // in turn at the alias group descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Same 0..1 bounds as the actual reference, so either side of the mapping may
                    // be unset.
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    #endregion
                }
				return _typeDescriptor;
			}
		}	
	}
}
