/*
 * Lazily builds and caches the type descriptor for a reference interface whose only property,
 * DEST, must point at a DiagnosticJ1939Spn. The first read of TypeDescriptor fills it in, and
 * every later read returns that same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class is used to describe the structure of a AUTOSAR ModelObject.
    /// </summary>
    public class IDiagnosticJ1939SpnObjectRefHelper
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
				    // The field is assigned before any other helper is asked for its descriptor,
				    // so a chain of helpers that leads back here gets this partly built instance
				    // instead of recursing without end.
				    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939SpnObjectRef));
				    _typeDescriptor.XsdName = "IDiagnosticJ1939SpnObjectRef";
				    _typeDescriptor.QualifiedName = "DiagnosticJ1939SpnRef";
				    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticJ1939Spn";
				    _typeDescriptor.IsInterface = true;
				    _typeDescriptor.LifeCycleStatus = "valid";
				    // The descriptor names itself first among its realized interfaces, then each
				    // ancestor.
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				    IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
				    dest.Name = "Dest";
				    dest.XsdName = "DEST";
				    dest.Description = @"Attribute DEST.";
				    dest.TypeDescriptors.Add(IDiagnosticJ1939SpnHelper.TypeDescriptor);
				    // Multiplicity 1..1 makes DEST required and single; unlike the properties in
				    // the sibling helpers, it gets no QualifiedName.
				    dest.LowerMultiplicity = 1;
				    dest.UpperMultiplicity = 1;
				    dest.LifeCycleStatus = "valid";
			    }
			    return _typeDescriptor;
		    }
	    }

    } // class
} // Namespace
