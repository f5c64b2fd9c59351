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
  /// Helper for Interface IEcucContainerDefObjectRef.
  /// </summary>
  public class IEcucContainerDefObjectRefHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerDefObjectRef));
          _typeDescriptor.XsdName = "IEcucContainerDefObjectRef";
          _typeDescriptor.QualifiedName = @"EcucContainerDefRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EcucChoiceContainerDef     EcucParamConfContainerDef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property Dest
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDest.Name = "Dest";
          propertyDest.XsdName = "DEST";
          propertyDest.Description = @"Attribute DEST.";
          propertyDest.TypeDescriptors.Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
          propertyDest.LowerMultiplicity = 1;
          propertyDest.UpperMultiplicity = 1;
          propertyDest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
