/*
 * Lazily builds and caches the type descriptor for the interface that pairs a master diagnostic
 * event with a slave event. On first read of TypeDescriptor the getter sets names and a valid
 * status, lists its ancestors with the generic diagnostic mapping first, and adds one reference
 * property for each event. Later reads return the cached instance. The collection helper for these
 * mappings takes this descriptor as the element type of its list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticMasterToSlaveEventMappingHelper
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
				    // The field is assigned before other helpers are read, so a cycle that reaches
				    // this getter again returns the partly built descriptor.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMasterToSlaveEventMapping));
				    _typeDescriptor.XsdName = "IDiagnosticMasterToSlaveEventMapping";
				    _typeDescriptor.QualifiedName = "DiagnosticMasterToSlaveEventMapping";
				    _typeDescriptor.Description = @"This meta-class provides the ability to map a master diagnostic event with a slave diagnostic event such that reporting of the master event with a given value also reports the slave event with the same value";
				    _typeDescriptor.IsInterface = true;
				    _typeDescriptor.LifeCycleStatus = "valid";
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
				    // Reading IDiagnosticMappingHelper here builds that base descriptor, with its
				    // draft software-cluster properties, if it does not exist yet.
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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

				    // Master and slave references share one target descriptor. Direction comes
				    // only from which property holds the reference.
				    IPropertyDescriptor masterEventRef = _typeDescriptor.PropertyDescriptors.AddNew();
				    masterEventRef.Name = "MasterEventRef";
				    masterEventRef.XsdName = "MASTER-EVENT-REF";
				    masterEventRef.QualifiedName = "DiagnosticMasterToSlaveEventMapping.masterEvent";
				    masterEventRef.Description = @"This represents the master diagnostic event.";
				    masterEventRef.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
				    // Multiplicity 0..1 lets the master reference be absent.
				    masterEventRef.LowerMultiplicity = 0;
				    masterEventRef.UpperMultiplicity = 1;
				    masterEventRef.LifeCycleStatus = "valid";

				    IPropertyDescriptor slaveEventRef = _typeDescriptor.PropertyDescriptors.AddNew();
				    slaveEventRef.Name = "SlaveEventRef";
				    slaveEventRef.XsdName = "SLAVE-EVENT-REF";
				    slaveEventRef.QualifiedName = "DiagnosticMasterToSlaveEventMapping.slaveEvent";
				    slaveEventRef.Description = @"This represents the slave diagnostic event.";
				    // The same cached event-reference descriptor instance serves both properties.
				    slaveEventRef.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
				    // The slave reference is optional in the same way, so the descriptor alone
				    // does not require both ends of the pairing to be set.
				    slaveEventRef.LowerMultiplicity = 0;
				    slaveEventRef.UpperMultiplicity = 1;
				    slaveEventRef.LifeCycleStatus = "valid";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
