/*
 * Lazily builds the shared descriptor for IDiagnosticEventNeedsObjectRef, a reference type whose
 * target is a DiagnosticEventNeeds element. Its realized interfaces are, in order, itself, the
 * Foundation object-reference descriptor, IRefHelper's descriptor and the Foundation object
 * descriptor. It declares one property, Dest.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventNeedsObjectRefHelper
	{
    /// <summary>
    /// Null until the first read, then shared by every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventNeedsObjectRef.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventNeedsObjectRef));

          _typeDescriptor.XsdName = "IDiagnosticEventNeedsObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticEventNeedsRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticEventNeeds";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	// Type descriptor of #Dest
          {
            // Dest sets no qualified name. Its 1..1 bounds make it required and single. Its only
            // type descriptor comes from IDiagnosticEventNeedsHelper, so the first read of this
            // descriptor can also trigger that larger build.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor);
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
