using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Compare condition for a given communication group and a client id with compare
    /// types.
    /// </summary>
    public interface IStateManagementCompareCondition : IAutosarObject, IStateManagementCompareFormulaPart
    {
        /// <summary>
        /// Sets or gets the property Compare Type
        /// </summary>
        /// <value>An instance of <see cref="StateManagementCompareEnum"/>.</value>
        StateManagementCompareEnum CompareType { get; set; }

        /// <summary>
        /// Returns if the Compare Type is assigned or not.
        /// </summary>
        /// <value>true if this item has a value; otherwise, false.</value>
        Boolean HasCompareType { get; set; }

        /// <summary>
        /// Sets or gets the property Compare Value
        /// </summary>
        /// <value>The <see cref="StateManagementCompareCondition_CompareValue"/> instance.</value>
        IStateManagementCompareCondition_CompareValue CompareValue { get; set; }

        /// <summary>
        /// Sets or gets the property ApplicationAssocMapValueSpecification
        /// </summary>
        /// <value>The <see cref="ApplicationAssocMapValueSpecification"/> instance.</value>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property ApplicationRuleBasedValueSpecification
        /// </summary>
        /// <value>The <see cref="ApplicationRuleBasedValueSpecification"/> instance.</value>
        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property ApplicationValueSpecification
        /// </summary>
        /// <value>The <see cref="ApplicationValueSpecification"/> instance.</value>
        IApplicationValueSpecification ApplicationValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property ArrayValueSpecification
        /// </summary>
        /// <value>The <see cref="ArrayValueSpecification"/> instance.</value>
        IArrayValueSpecification ArrayValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property CompositeRuleBasedValueSpecification
        /// </summary>
        /// <value>The <see cref="CompositeRuleBasedValueSpecification"/> instance.</value>
        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property ConstantReference
        /// </summary>
        /// <value>The <see cref="ConstantReference"/> instance.</value>
        IConstantReference ConstantReference { get; set; }

        /// <summary>
        /// Sets or gets the property NotAvailableValueSpecification
        /// </summary>
        /// <value>The <see cref="NotAvailableValueSpecification"/> instance.</value>
        INotAvailableValueSpecification NotAvailableValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property NumericalRuleBasedValueSpecification
        /// </summary>
        /// <value>The <see cref="NumericalRuleBasedValueSpecification"/> instance.</value>
        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property NumericalValueSpecification
        /// </summary>
        /// <value>The <see cref="NumericalValueSpecification"/> instance.</value>
        INumericalValueSpecification NumericalValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property RecordValueSpecification
        /// </summary>
        /// <value>The <see cref="RecordValueSpecification"/> instance.</value>
        IRecordValueSpecification RecordValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property ReferenceValueSpecification
        /// </summary>
        /// <value>The <see cref="ReferenceValueSpecification"/> instance.</value>
        IReferenceValueSpecification ReferenceValueSpecification { get; set; }

        /// <summary>
        /// Sets or gets the property TextValueSpecification
        /// </summary>
        /// <value>The <see cref="TextValueSpecification"/> instance.</value>
        ITextValueSpecification TextValueSpecification { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation ApplicationAssocMapValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="ApplicationAssocMapValueSpecification"/></returns>
        IApplicationAssocMapValueSpecification CreateCompareValueAsApplicationAssocMapValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation ApplicationRuleBasedValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="ApplicationRuleBasedValueSpecification"/></returns>
        IApplicationRuleBasedValueSpecification CreateCompareValueAsApplicationRuleBasedValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation ApplicationValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="ApplicationValueSpecification"/></returns>
        IApplicationValueSpecification CreateCompareValueAsApplicationValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation ArrayValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="ArrayValueSpecification"/></returns>
        IArrayValueSpecification CreateCompareValueAsArrayValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation CompositeRuleBasedValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="CompositeRuleBasedValueSpecification"/></returns>
        ICompositeRuleBasedValueSpecification CreateCompareValueAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation ConstantReference
        /// </summary>
        /// <returns>The created instance of type <see cref="ConstantReference"/></returns>
        IConstantReference CreateCompareValueAsConstantReference();

        /// <summary>
        /// Factory method to create an instance for composite aggregation NotAvailableValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="NotAvailableValueSpecification"/></returns>
        INotAvailableValueSpecification CreateCompareValueAsNotAvailableValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation NumericalRuleBasedValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="NumericalRuleBasedValueSpecification"/></returns>
        INumericalRuleBasedValueSpecification CreateCompareValueAsNumericalRuleBasedValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation NumericalValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="NumericalValueSpecification"/></returns>
        INumericalValueSpecification CreateCompareValueAsNumericalValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation RecordValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="RecordValueSpecification"/></returns>
        IRecordValueSpecification CreateCompareValueAsRecordValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation ReferenceValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="ReferenceValueSpecification"/></returns>
        IReferenceValueSpecification CreateCompareValueAsReferenceValueSpecification();

        /// <summary>
        /// Factory method to create an instance for composite aggregation TextValueSpecification
        /// </summary>
        /// <returns>The created instance of type <see cref="TextValueSpecification"/></returns>
        ITextValueSpecification CreateCompareValueAsTextValueSpecification();
    }
}
