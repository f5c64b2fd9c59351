    /*
     * Lazily builds the descriptor for IDiagnosticFimEventGroup, a summary event that gathers
     * single diagnostic events. Unlike the alias descriptors, it does not list the abstract alias
     * event descriptor among its realized interfaces. Its one property is an unbounded list of
     * diagnostic event references. The first read of TypeDescriptor creates and fills the static
     * instance, and all later reads return it.
     */
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimEventGroupHelper
	{
        /// <summary>
        /// Null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimEventGroup.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is built, so the self-entry
                    // below is served from the cache.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimEventGroup));
                    _typeDescriptor.XsdName = "IDiagnosticFimEventGroup";
                    _typeDescriptor.QualifiedName = "DiagnosticFimEventGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a Fim event group, also known as a summary event in Fim terminology. This represents a group of single diagnostic events.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry; no alias-event base follows it, which sets this descriptor apart
                    // from the alias ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor);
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
                    // The single property entry, appended and then filled in place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventRefs";
                    propertyDescriptor.XsdName = "EVENT-REFS";
                    propertyDescriptor.QualifiedName = "DiagnosticFimEventGroup.event";
                    propertyDescriptor.Description = "This reference represents the way of grouping diagnostic events into a summary event in the context of the Fim.";
                    // Each list element is described by the diagnostic event reference descriptor,
                    // which the alias event mapping's ActualEventRef also uses.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // With a lower bound of 0 and an upper bound of int.MaxValue, a group may hold
                    // any number of event references, including none.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    #endregion
                }
				// The same instance on every call.
				return _typeDescriptor;
			}
		}	
	}
}
