/*
 * Lazily builds the shared descriptor for IDiagnosticEventObjectRef, a reference type whose target
 * is a DiagnosticEvent. It follows the same pattern as the needs reference descriptor. Its
 * realized interfaces are itself, the Foundation object reference, IRefHelper's descriptor and the
 * Foundation object, followed by a single Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventObjectRefHelper
	{
    /// <summary>
    /// Null until the first read; afterwards every caller shares this instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventObjectRef.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventObjectRef));

          _typeDescriptor.XsdName = "IDiagnosticEventObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticEventRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticEvent";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	// Type descriptor of #Dest
          {
            // Dest is required and single (1..1) and is typed only by IDiagnosticEventHelper's
            // descriptor. That descriptor is fetched during this build, so the first read here
            // also runs that helper's getter if it has not run yet.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        
        }
        return _typeDescriptor;
      }
    }
	}

}
