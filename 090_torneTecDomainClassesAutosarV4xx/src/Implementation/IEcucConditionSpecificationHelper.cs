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
  /// Helper for Interface IEcucConditionSpecification. Allows to define existence dependencies based on the value of parameter values.
  /// </summary>
  public class IEcucConditionSpecificationHelper
  {
    #region TypeDescriptor property

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucConditionSpecification));
          _typeDescriptor.XsdName = "IEcucConditionSpecification";
          _typeDescriptor.QualifiedName = @"EcucConditionSpecification";
          _typeDescriptor.Description = @"Allows to define existence dependencies based on the value of parameter values.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConditionSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //Property ConditionFormula
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyConditionFormula = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyConditionFormula.Name = "ConditionFormula";
          propertyConditionFormula.XsdName = "CONDITION-FORMULA";
          propertyConditionFormula.QualifiedName = @"EcucConditionSpecification.conditionFormula";
          propertyConditionFormula.Description = @"Definition of the formula used to define existence dependencies.";
          propertyConditionFormula.TypeDescriptors.Add(IEcucConditionFormulaHelper.TypeDescriptor);
          propertyConditionFormula.LowerMultiplicity = 0;
          propertyConditionFormula.UpperMultiplicity = 1;
          propertyConditionFormula.LifeCycleStatus = "valid";
          //Property EcucQuerys
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyEcucQuerys = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyEcucQuerys.Name = "EcucQuerys";
          propertyEcucQuerys.XsdName = "ECUC-QUERYS";
          propertyEcucQuerys.QualifiedName = @"EcucConditionSpecification.ecucQuery";
          propertyEcucQuerys.Description = @"Query to the ECU Configuration Description.";
          propertyEcucQuerys.TypeDescriptors.Add(IEcucQueryHelper.TypeDescriptor);
          propertyEcucQuerys.LowerMultiplicity = 0;
          propertyEcucQuerys.UpperMultiplicity = int.MaxValue;
          propertyEcucQuerys.LifeCycleStatus = "valid";
          //Property InformalFormula
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyInformalFormula = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyInformalFormula.Name = "InformalFormula";
          propertyInformalFormula.XsdName = "INFORMAL-FORMULA";
          propertyInformalFormula.QualifiedName = @"EcucConditionSpecification.informalFormula";
          propertyInformalFormula.Description = @"Informal description of the condition used to to define existence dependencies. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          propertyInformalFormula.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
          propertyInformalFormula.LowerMultiplicity = 0;
          propertyInformalFormula.UpperMultiplicity = 1;
          propertyInformalFormula.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
