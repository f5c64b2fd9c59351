/*
 * Lazily builds and caches the type descriptor for the interface that maps application software to
 * a J1939 diagnostic node. On first read of TypeDescriptor the getter sets the type's names and
 * status, lists every realized interface, and adds two optional reference properties. Later reads
 * return the cached instance. Building it reads the TypeDescriptor of each helper it names, so
 * those helpers build their own descriptors first if they have not done so yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticJ1939SwMappingHelper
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
				    // Storing the new descriptor in the field before touching other helpers means
				    // a helper chain that comes back here finds a non-null value and stops, rather
				    // than looping.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939SwMapping));
				    _typeDescriptor.XsdName = "IDiagnosticJ1939SwMapping";
				    _typeDescriptor.QualifiedName = "DiagnosticJ1939SwMapping";
				    _typeDescriptor.Description = @"This meta-class represents the ability to map a piece of application software to a J1939DiagnosticNode. By this means the diagnostic configuration can be associated with the application software.";
				    _typeDescriptor.IsInterface = true;
				    _typeDescriptor.LifeCycleStatus = "valid";
				    // The full ancestry is written out flat, from this type through the
				    // software-mapping and mapping levels down to the basic object interfaces. It
				    // is not taken from IDiagnosticSwMappingHelper's descriptor, so a change to
				    // that ancestry has to be repeated in this list.
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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

				    // The node is held through an object-reference descriptor, not the node's own
				    // descriptor, so the property stores a reference to the target.
				    IPropertyDescriptor nodeRef = _typeDescriptor.PropertyDescriptors.AddNew();
				    nodeRef.Name = "NodeRef";
				    nodeRef.XsdName = "NODE-REF";
				    nodeRef.QualifiedName = "DiagnosticJ1939SwMapping.node";
				    nodeRef.Description = @"This represents the mapped DiagnosticJ1939Node.";
				    nodeRef.TypeDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
				    // Multiplicity 0..1 lets the mapping lack a node.
				    nodeRef.LowerMultiplicity = 0;
				    nodeRef.UpperMultiplicity = 1;
				    nodeRef.LifeCycleStatus = "valid";

				    IPropertyDescriptor swComponentPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
				    swComponentPrototypeIref.Name = "SwComponentPrototypeIref";
				    swComponentPrototypeIref.XsdName = "SW-COMPONENT-PROTOTYPE-IREF";
				    swComponentPrototypeIref.QualifiedName = "DiagnosticJ1939SwMapping.swComponentPrototype";
				    swComponentPrototypeIref.Description = @"This represents the mapped SwComponentPrototype.";
				    // The software component prototype is reached through an instance-reference
				    // descriptor. Like the node reference, it is optional and single.
				    swComponentPrototypeIref.TypeDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor);
				    swComponentPrototypeIref.LowerMultiplicity = 0;
				    swComponentPrototypeIref.UpperMultiplicity = 1;
				    swComponentPrototypeIref.LifeCycleStatus = "valid";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
