/*
 * Lazily builds and caches the type descriptor for the measurement-identifier interface, whose
 * only property is an optional OBD-MID value. On first read of TypeDescriptor the getter sets
 * names and status, lists the common-element ancestry, and adds the property. Later reads return
 * the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticMeasurementIdentifierHelper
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
				    // The field is assigned before other helpers are read, so a cycle back here
				    // ends at this partly filled instance.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMeasurementIdentifier));
				    _typeDescriptor.XsdName = "IDiagnosticMeasurementIdentifier";
				    _typeDescriptor.QualifiedName = "DiagnosticMeasurementIdentifier";
				    _typeDescriptor.Description = @"This meta-class represents the ability to describe a measurement identifier.";
				    _typeDescriptor.IsInterface = true;
				    _typeDescriptor.LifeCycleStatus = "valid";
				    // The list starts with this descriptor and continues with each ancestor
				    // interface in turn.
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

				    // This is the only property shown here typed by a value-variation-point
				    // descriptor instead of a reference. Its value is a positive integer wrapped
				    // so it can vary.
				    IPropertyDescriptor obdMid = _typeDescriptor.PropertyDescriptors.AddNew();
				    obdMid.Name = "ObdMid";
				    obdMid.XsdName = "OBD-MID";
				    obdMid.QualifiedName = "DiagnosticMeasurementIdentifier.obdMid";
				    obdMid.Description = @"This represents the numerical measurement Id";
				    obdMid.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
				    // Multiplicity 0..1 allows the identifier to have no OBD-MID.
				    obdMid.LowerMultiplicity = 0;
				    obdMid.UpperMultiplicity = 1;
				    // Only this property sets LatestBindingTime, which limits how late its variant
				    // value may be bound.
				    obdMid.LatestBindingTime = "preCompileTime";
				    obdMid.LifeCycleStatus = "valid";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
