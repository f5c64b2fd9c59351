/*
 * Lazily builds and caches the type descriptor for a container of master-to-slave event mappings,
 * with the type and its single property both marked removed. On first read of TypeDescriptor the
 * getter sets names and status, lists the general element ancestry, and adds one unbounded
 * collection property. Later reads return the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticMasterToSlaveEventMappingSetHelper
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
				    // Assigning the field first makes any re-entry through other helpers return
				    // this instance instead of recursing.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMasterToSlaveEventMappingSet));
				    _typeDescriptor.XsdName = "IDiagnosticMasterToSlaveEventMappingSet";
				    _typeDescriptor.QualifiedName = "DiagnosticMasterToSlaveEventMappingSet";
				    _typeDescriptor.Description = @"This meta-class provides the ability to gather a collection of DiagnosticMasterToSlaveEventMappings";
				    _typeDescriptor.IsInterface = true;
				    // Unlike the mapping descriptors, this one is marked removed.
				    _typeDescriptor.LifeCycleStatus = "removed";
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
				    // The ancestor list skips the diagnostic common-element and mapping levels and
				    // begins at the general element level.
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				    IPropertyDescriptor masterToSlaveEventMappings = _typeDescriptor.PropertyDescriptors.AddNew();
				    masterToSlaveEventMappings.Name = "MasterToSlaveEventMappings";
				    masterToSlaveEventMappings.XsdName = "MASTER-TO-SLAVE-EVENT-MAPPINGS";
				    masterToSlaveEventMappings.QualifiedName = "DiagnosticMasterToSlaveEventMappingSet.masterToSlaveEventMapping";
				    masterToSlaveEventMappings.Description = @"This represents the collection of DiagnosticMasterToSlaveEventMapping aggregated at the enclosing DiagnosticMasterToSlaveEventMappingSet This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
				    // The element type is the mapping descriptor, so building this set first
				    // builds the mapping descriptor and, through it, the base diagnostic mapping
				    // descriptor.
				    masterToSlaveEventMappings.TypeDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor);
				    masterToSlaveEventMappings.LowerMultiplicity = 0;
				    // An upper bound of int.MaxValue stands for an unbounded list, and the lower
				    // bound of 0 allows it to be empty.
				    masterToSlaveEventMappings.UpperMultiplicity = int.MaxValue;
				    // The property carries the removed status as well as its owning type.
				    masterToSlaveEventMappings.LifeCycleStatus = "removed";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
