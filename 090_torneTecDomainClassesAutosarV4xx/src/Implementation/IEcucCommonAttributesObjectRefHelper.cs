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
  /// Helper for Interface IEcucCommonAttributesObjectRef.
  /// </summary>
  public class IEcucCommonAttributesObjectRefHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucCommonAttributesObjectRef));
          _typeDescriptor.XsdName = "IEcucCommonAttributesObjectRef";
          _typeDescriptor.QualifiedName = @"EcucCommonAttributesRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucMultilineStringParamDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property Dest
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDest.Name = "Dest";
          propertyDest.XsdName = "DEST";
          propertyDest.Description = @"Attribute DEST.";
          propertyDest.TypeDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
          propertyDest.TypeDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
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
