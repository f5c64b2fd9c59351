/*
 * Lazily builds and caches the type descriptor for the base diagnostic-mapping interface, which
 * other mapping helpers list among their realized interfaces. On first read of TypeDescriptor it
 * records names, a draft life-cycle status, and the chain of ancestor interfaces. It then adds two
 * optional references to software clusters. Later reads return the same instance. Helpers such as
 * the J1939 software mapping and master-to-slave event mapping read this property while building
 * their own descriptors, so this one is built no later than they are.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticMappingHelper
    {
	    // Attribute Section:
	    private static ITypeDescriptor _typeDescriptor;

	    /// <summary>
	    /// Returns the type descriptor of this class.
	    /// </summary>
	    public static ITypeDescriptor TypeDescriptor
	    {
		    get 
		    {
			    if (_typeDescriptor == null)
			    {
				    // The field is set before the ancestor helpers are read, so any cycle through
				    // them ends at this partly filled instance.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMapping));
				    _typeDescriptor.XsdName = "IDiagnosticMapping";
				    _typeDescriptor.QualifiedName = "DiagnosticMapping";
				    _typeDescriptor.Description = @"Abstract element for different kinds of diagnostic mappings.";
				    _typeDescriptor.IsInterface = true;
				    // The type is marked draft, as are both of its properties below, unlike the
				    // valid status the derived mapping helpers use.
				    _typeDescriptor.LifeCycleStatus = "draft";
				    // The list starts with this descriptor and continues with the common-element
				    // ancestry; derived helpers repeat all of these entries after their own.
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				    // The provider and requester properties are built the same way and target the
				    // same reference descriptor. They differ only in their names and description,
				    // so edits to one usually belong in the other too.
				    IPropertyDescriptor providerSoftwareClusterRef = _typeDescriptor.PropertyDescriptors.AddNew();
				    providerSoftwareClusterRef.Name = "ProviderSoftwareClusterRef";
				    providerSoftwareClusterRef.XsdName = "PROVIDER-SOFTWARE-CLUSTER-REF";
				    providerSoftwareClusterRef.QualifiedName = "DiagnosticMapping.providerSoftwareCluster";
				    providerSoftwareClusterRef.Description = @"This reference can be used in an early design phase to associate an element of a diagnostic extract with an existing provided CPSoftwareCluster. [LifeCycleStatus = DRAFT!!!]";
				    providerSoftwareClusterRef.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
				    // Multiplicity 0..1 means at most one provider cluster, and none is allowed.
				    providerSoftwareClusterRef.LowerMultiplicity = 0;
				    providerSoftwareClusterRef.UpperMultiplicity = 1;
				    providerSoftwareClusterRef.LifeCycleStatus = "draft";

				    IPropertyDescriptor requesterSoftwareClusterRef = _typeDescriptor.PropertyDescriptors.AddNew();
				    requesterSoftwareClusterRef.Name = "RequesterSoftwareClusterRef";
				    requesterSoftwareClusterRef.XsdName = "REQUESTER-SOFTWARE-CLUSTER-REF";
				    requesterSoftwareClusterRef.QualifiedName = "DiagnosticMapping.requesterSoftwareCluster";
				    requesterSoftwareClusterRef.Description = @"This reference can be used in an early design phase to associate an element of a diagnostic extract with an existing requested CPSoftwareCluster. [LifeCycleStatus = DRAFT!!!]";
				    // Sharing the target descriptor with the provider reference means both
				    // properties hold the identical ITypeDescriptor instance returned by the
				    // cached getter.
				    requesterSoftwareClusterRef.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
				    requesterSoftwareClusterRef.LowerMultiplicity = 0;
				    requesterSoftwareClusterRef.UpperMultiplicity = 1;
				    // The draft status is set on the property as well as on the type.
				    requesterSoftwareClusterRef.LifeCycleStatus = "draft";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
