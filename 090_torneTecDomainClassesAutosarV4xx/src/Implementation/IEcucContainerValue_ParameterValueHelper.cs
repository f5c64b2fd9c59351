// Automatically generated file - do not edit!

#nullable disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics.CodeAnalysis;
  using global::System.Xml;
  using D = torneTec.DomainClasses;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper for Interface IEcucContainerValue_ParameterValue. 
  /// </summary>
  public class IEcucContainerValue_ParameterValueHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerValue_ParameterValue));
          _typeDescriptor.XsdName = "IEcucContainerValue_ParameterValue";
          _typeDescriptor.QualifiedName = @"IEcucContainerValue_ParameterValue";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EcucAddInfoParamValue     EcucNumericalParamValue     EcucTextualParamValue";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerValue_ParameterValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
