    /*
     * Builds the shared metadata descriptor for the IDiagnosticFimAliasEventGroup interface once,
     * when it is first needed. The descriptor records the XSD and qualified names, the
     * description, the lifecycle status, the interface descriptors it realizes and one property
     * descriptor. It is kept in a static field and filled in on the first read of TypeDescriptor,
     * and later reads return that same instance. Other helpers' descriptors are obtained through
     * their own TypeDescriptor getters, so building this one may build theirs first.
     */
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventGroupHelper
	{
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one descriptor that
        /// every caller shares.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEventGroup.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is read, so the self-reference
                    // below gets this instance back instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEventGroup));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEventGroup";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to define an alias for a Fim summarized event. This alias can be used in early phases of the configuration process until a further refinement is possible.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reenters the getter, and because the field is already set it returns
                    // the instance still under construction, so the descriptor lists itself as its
                    // first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractAliasEventHelper.TypeDescriptor);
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
                    // AddNew appends an entry to this descriptor's property list, and the lines
                    // after it fill that entry in place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "GroupedAliasEventRefs";
                    propertyDescriptor.XsdName = "GROUPED-ALIAS-EVENT-REFS";
                    propertyDescriptor.QualifiedName = "DiagnosticFimAliasEventGroup.groupedAliasEvent";
                    propertyDescriptor.Description = "By means of this reference the grouping of DiagnosticAliasEvents within the DiagnosticFimSummaryEvent can be specified.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // A lower bound of 0 and an upper bound of int.MaxValue make this an optional
                    // list with no practical length limit, and each element is described by the
                    // alias event reference descriptor added above.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    #endregion
                }
				return _typeDescriptor;
			}
		}	
	}
}
