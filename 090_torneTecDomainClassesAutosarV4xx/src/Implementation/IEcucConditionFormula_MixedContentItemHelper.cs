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
  /// Helper for Interface IEcucConditionFormula_MixedContentItem. 
  /// </summary>
  public class IEcucConditionFormula_MixedContentItemHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucConditionFormula_MixedContentItem));
          _typeDescriptor.XsdName = "IEcucConditionFormula_MixedContentItem";
          _typeDescriptor.QualifiedName = @"IEcucConditionFormula_MixedContentItem";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EcucQueryObjectRef     EcucQueryStringObjectRef     StringObject";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConditionFormula_MixedContentItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
