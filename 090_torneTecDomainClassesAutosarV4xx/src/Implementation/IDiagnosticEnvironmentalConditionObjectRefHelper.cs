/*
 * Builds and caches a descriptor for the reference interface that points at a
 * DiagnosticEnvironmentalCondition. It realizes itself, the object-reference, ref and
 * AUTOSAR-object interfaces. It declares one required property, Dest, whose accepted type is the
 * environmental condition descriptor. Reading Dest's type can therefore trigger building that
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvironmentalConditionObjectRefHelper
  {
  
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvironmentalConditionObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticEnvironmentalConditionObjectRef";
          // The qualified name ends in Ref without Object, so it differs from both the interface
          // name and the XSD name.
          _typeDescriptor.QualifiedName = @"DiagnosticEnvironmentalConditionRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticEnvironmentalCondition";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            // Dest is the only property added. No QualifiedName is set for it, unlike the
            // properties in the other descriptors.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"Dest";
            _propertyDescriptor.XsdName = @"DEST";
            _propertyDescriptor.Description = @"Attribute DEST.";
            // Reading this getter builds the environmental condition descriptor if it has not been
            // built yet; otherwise it returns the cached one.
            _propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor);
	    // A multiplicity of exactly 1..1 makes Dest required, the only required property in these
	    // descriptors.
	    _propertyDescriptor.LowerMultiplicity = 1;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }   
    }
  }
}
