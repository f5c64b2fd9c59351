/*
 * Builds and caches a descriptor for IDiagnosticEnvironmentalCondition_ModeElement, the choice
 * interface for the mode elements of an environmental condition. It realizes itself, the
 * mode-element, referrable and AUTOSAR-object interfaces, and it declares no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvironmentalCondition_ModeElementHelper
  {
  
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvironmentalCondition_ModeElement));
          _typeDescriptor.XsdName = @"IDiagnosticEnvironmentalCondition_ModeElement";
          // As with the compare-value choice interface, the qualified name repeats the XSD name
          // and keeps the leading I.
          _typeDescriptor.QualifiedName = @"IDiagnosticEnvironmentalCondition_ModeElement";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DiagnosticEnvBswModeElement     DiagnosticEnvSwcModeElement";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          // The field is already set, so this read returns the descriptor itself instead of
          // recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }   
    }
  }
}
