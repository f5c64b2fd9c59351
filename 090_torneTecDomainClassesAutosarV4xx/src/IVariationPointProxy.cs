using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariationPointProxy
    /// This meta-class represents the ability for one object to
    /// represent the values of a variation point. The
    /// aggregation of additional value objects is derived from VariationPoint.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariationPointProxy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// The data type of the value access. This aggregated condition is only
        /// available if the dataType attribute is set to
        /// VALUE_ACCESS_CONDITION.
        /// </summary>
        IConditionByFormula ConditionAccess { get; set; }

        /// <summary>
        /// Reference to an ImplementationDataType defining why VariationPoint.swSysconsts
        /// have an enumeration of variants. This reference is optional. It is only set if
        /// VariationPoint.swSysconsts has enumeration type (see example).
        /// </summary>
        IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef { get; }

        /// <summary>
        /// Reference to the defining PostBuildVariantCriterionValueSet
        /// providing the value of this system constant for the current
        /// post build variant. This reference is optional. It is only
        /// used if value variation points are used for post build
        /// variant handling.
        /// </summary>
        IPostBuildVariantCriterionObjectRef PostBuildValueAccessRef { get; }

        /// <summary>
        /// Defines specific conditions for post build variant handling. 
        /// </summary>
        IPostBuildVariantConditionCollection PostBuildVariantConditions { get; }

        /// <summary>
        /// The type of the created attribute is derived from the
        /// ImplementationDataType (VariationPoint.implementationDataType} or Datatype.
        /// </summary>
        IVariationPointProxy_ValueAccess ValueAccess { get; set; }
        /// <summary>
        /// Typed views of the single ValueAccess slot, one for each kind that ValueAccess can hold.
        /// Limit is one of these kinds even though its name does not end in VariationPoint. To fill
        /// the slot with a particular kind, use the matching CreateValueAccessAs method.
        /// </summary>
        IBooleanValueVariationPoint BooleanValueVariationPoint { get; set; }
        /// <summary>
        /// Debounce behavior enum alternative of ValueAccess.
        /// </summary>
        IDiagnosticDebounceBehaviorEnumValueVariationPoint DiagnosticDebounceBehaviorEnumValueVariationPoint { get; set; }
        /// <summary>
        /// Indicator type enum alternative of ValueAccess.
        /// </summary>
        IDiagnosticIndicatorTypeEnumValueVariationPoint DiagnosticIndicatorTypeEnumValueVariationPoint { get; set; }
        /// <summary>
        /// Test result update enum alternative of ValueAccess.
        /// </summary>
        IDiagnosticTestResultUpdateEnumValueVariationPoint DiagnosticTestResultUpdateEnumValueVariationPoint { get; set; }
        /// <summary>
        /// UDS severity enum alternative of ValueAccess.
        /// </summary>
        IDiagnosticUdsSeverityEnumValueVariationPoint DiagnosticUdsSeverityEnumValueVariationPoint { get; set; }
        /// <summary>
        /// WWH-OBD DTC class enum alternative of ValueAccess.
        /// </summary>
        IDiagnosticWwhObdDtcClassEnumValueVariationPoint DiagnosticWwhObdDtcClassEnumValueVariationPoint { get; set; }
        /// <summary>
        /// Float alternative of ValueAccess.
        /// </summary>
        IFloatValueVariationPoint FloatValueVariationPoint { get; set; }
        /// <summary>
        /// Integer alternative of ValueAccess.
        /// </summary>
        IIntegerValueVariationPoint IntegerValueVariationPoint { get; set; }
        /// <summary>
        /// Limit alternative of ValueAccess.
        /// </summary>
        ILimit Limit { get; set; }
        /// <summary>
        /// Name token alternative of ValueAccess.
        /// </summary>
        INameTokenValueVariationPoint NameTokenValueVariationPoint { get; set; }
        /// <summary>
        /// Numerical alternative of ValueAccess.
        /// </summary>
        INumericalValueVariationPoint NumericalValueVariationPoint { get; set; }
        /// <summary>
        /// Positive integer alternative of ValueAccess.
        /// </summary>
        IPositiveIntegerValueVariationPoint PositiveIntegerValueVariationPoint { get; set; }
        /// <summary>
        /// Time value alternative of ValueAccess.
        /// </summary>
        ITimeValueValueVariationPoint TimeValueValueVariationPoint { get; set; }
        /// <summary>
        /// Unlimited integer alternative of ValueAccess.
        /// </summary>
        IUnlimitedIntegerValueVariationPoint UnlimitedIntegerValueVariationPoint { get; set; }

        /// <summary>
        /// Creates a new element of type <see cref="IConditionByFormula"/> assigned to the property <see cref="IVariationPointProxy.ConditionAccess" />.
        /// </summary>
        IConditionByFormula CreateConditionAccess();

        /// <summary>
        /// Creates an element of type <see cref="IBooleanValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IBooleanValueVariationPoint CreateValueAccessAsBooleanValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IDiagnosticDebounceBehaviorEnumValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IDiagnosticDebounceBehaviorEnumValueVariationPoint CreateValueAccessAsDiagnosticDebounceBehaviorEnumValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IDiagnosticIndicatorTypeEnumValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IDiagnosticIndicatorTypeEnumValueVariationPoint CreateValueAccessAsDiagnosticIndicatorTypeEnumValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IDiagnosticTestResultUpdateEnumValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IDiagnosticTestResultUpdateEnumValueVariationPoint CreateValueAccessAsDiagnosticTestResultUpdateEnumValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IDiagnosticUdsSeverityEnumValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IDiagnosticUdsSeverityEnumValueVariationPoint CreateValueAccessAsDiagnosticUdsSeverityEnumValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IDiagnosticWwhObdDtcClassEnumValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IDiagnosticWwhObdDtcClassEnumValueVariationPoint CreateValueAccessAsDiagnosticWwhObdDtcClassEnumValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IFloatValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IFloatValueVariationPoint CreateValueAccessAsFloatValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IIntegerValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IIntegerValueVariationPoint CreateValueAccessAsIntegerValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="ILimit"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        ILimit CreateValueAccessAsLimit();

        /// <summary>
        /// Creates an element of type <see cref="INameTokenValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        INameTokenValueVariationPoint CreateValueAccessAsNameTokenValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="INumericalValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        INumericalValueVariationPoint CreateValueAccessAsNumericalValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IPositiveIntegerValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IPositiveIntegerValueVariationPoint CreateValueAccessAsPositiveIntegerValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="ITimeValueValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        ITimeValueValueVariationPoint CreateValueAccessAsTimeValueValueVariationPoint();

        /// <summary>
        /// Creates an element of type <see cref="IUnlimitedIntegerValueVariationPoint"/> and assigns it to the <see cref="IVariationPointProxy.ValueAccess"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IUnlimitedIntegerValueVariationPoint CreateValueAccessAsUnlimitedIntegerValueVariationPoint();
    } 

    /// <summary>
    /// Collection of variation point proxies that can be found by shortName. A lookup with an
    /// unknown name returns null. AddNew appends the new element, and it generates a shortName when
    /// none is passed.
    /// </summary>
    public interface IVariationPointProxyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariationPointProxy>, IList<IVariationPointProxy>, Foundation.IAutosarObjectBaseCollection
    {                    

        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVariationPointProxy"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IVariationPointProxy this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IVariationPointProxy"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IVariationPointProxy"/>.</returns>
        IVariationPointProxy AddNew(string shortName = null);

   } 
}
