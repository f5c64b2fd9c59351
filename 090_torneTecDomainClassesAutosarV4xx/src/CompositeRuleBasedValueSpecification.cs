using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represents the value of an array, record, enumeration or structure data element. After the evaluation and substitution of the value specification elements in the instance tree of one of the above data types a set of fully specified SimpleValueSpecifications is created.
  /// </summary>
  public interface ICompositeRuleBasedValueSpecification : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IValueSpecification, IHasVariationPoint, IAbstractRuleBasedValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
  {
    /// <summary>
    /// Gets or sets the child element 'Rule'.
    /// Indicates that the value
    /// </summary>
    IIdentifier Rule { get; set; }
    /// <summary>
    /// Gets the aggregated objects of type 'CompositeRuleBasedValueSpecification_Argument'
    /// of the aggregation 'Arguments'.
    /// </summary>
    ICompositeRuleBasedValueSpecification_ArgumentsCollection Arguments { get; }
    /// <summary>
    /// Gets the aggregated objects of type 'CompositeRuleBasedValueSpecification_CompoundPrimitiveArgument'
    /// of the aggregation 'CompoundPrimitiveArguments'.
    /// </summary>
    ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection CompoundPrimitiveArguments { get; }
    /// <summary>
    /// Gets or sets the attribute 'maxSizeToFill'.
    /// The maximum number of elements that the provider or sender wants to fill out. If the value is not set it means no maximum size specified (i.e. no restriction).
    /// </summary>
    string MaxSizeToFill { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'Rule' of the composition 'Rule'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IIdentifier CreateRule();
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CompositeRuleBasedValueSpecification_Argument'.
  /// </summary>
  public interface ICompositeRuleBasedValueSpecification_ArgumentsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument>
  {
    /// <summary>
    /// Gets the element with the specified name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// </summary>
    /// <param name="shortName">The short name of the element to find.</param>
    /// <returns>The object with the specified name.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    /// <summary>
    /// Gets a reference to the specified sub collection of this collection.
    /// The sub collection provides specialized methods to handle the derived objects.
    /// The elements of the sub collection are only referenced and can't be added or
    /// deleted from it.
    /// The sub collection is read-only, meaning that the element references cannot be replaced.
    /// </summary>
    /// <typeparam name="TSub">The interface type of the derived objects.</typeparam>
    /// <returns>An object of type 'TSub' in the domain model.</returns>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ICompositeRuleBasedValueSpecification_Argument;
    /// <summary>
    /// Creates a new, unnamed derived instance of this collection and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    TT AddNew<TT>() where TT: class, ICompositeRuleBasedValueSpecification_Argument;
    /// <summary>
    /// Creates a new, unnamed aggregated instance of the derived type 'IApplicationAssocMapValueSpecification' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification();

    /// <summary>
    /// Creates a new, unnamed aggregated instance of the derived type 'IArrayValueSpecification' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IArrayValueSpecification AddNewArrayValueSpecification();

    /// <summary>
    /// Creates a new, unnamed aggregated instance of the derived type 'IRecordValueSpecification' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IRecordValueSpecification AddNewRecordValueSpecification();

  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CompositeRuleBasedValueSpecification_CompoundPrimitiveArgument'.
  /// </summary>
  public interface ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument>
  {
    /// <summary>
    /// Gets the element with the specified name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// </summary>
    /// <param name="shortName">The short name of the element to find.</param>
    /// <returns>The object with the specified name.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    /// <summary>
    /// Gets a reference to the specified sub collection of this collection.
    /// The sub collection provides specialized methods to handle the derived objects.
    /// The elements of the sub collection are only referenced and can't be added or
    /// deleted from it.
    /// The sub collection is read-only, meaning that the element references cannot be replaced.
    /// </summary>
    /// <typeparam name="TSub">The interface type of the derived objects.</typeparam>
    /// <returns>An object of type 'TSub' in the domain model.</returns>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument;
    /// <summary>
    /// Creates a new, unnamed derived instance of this collection and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    TT AddNew<TT>() where TT: class, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument;
    /// <summary>
    /// Creates a new, unnamed aggregated instance of the derived type 'IApplicationRuleBasedValueSpecification' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification();

    /// <summary>
    /// Creates a new, unnamed aggregated instance of the derived type 'IApplicationValueSpecification' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IApplicationValueSpecification AddNewApplicationValueSpecification();

  }
}
