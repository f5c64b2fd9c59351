using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableDataPrototype
    /// This represents a variable with a VariableDataPrototype
    /// which constitutes a named part of a <see cref="IApplicationDataType"/>
    /// or any implementation of this type.
    /// The meta-class variableDataPrototype - being a data
    /// prototype - is a stateful entity of an application software
    /// component type.
    /// 
    /// For a detailed discussion about the notions of type and
    /// implementation please see notion of type and
    /// implementation in the behavior meta-model; section
    /// data type
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableDataPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDataPrototype, IAtpFeature, IAtpPrototype, IAutosarDataPrototype, IHasVariationPoint
    {
        /// <summary>
        /// This is the "variation point aware" element that specifies
        /// the initialValue for a VariableDataPrototype or
        /// a VariableInAtomicSwcInstanceRef. The following valueSpecification
        /// elements may appear as configuration alternatives at the VariationPoint specifying
        /// variants depending on the applicable configuration management technique:
        /// ApplicationRelatedValueSpecificationThis way an attachment
        /// to a ApplicationDataType (if existing) is automatically created
        /// which assures data integrity.
        /// ArrayValueSpecificationNOTE: The multidimensional array values are not
        /// included as own alternatives due to space considerations.
        /// BooleanValueSpecificationCompositeValueSpecificationNOTE: This is
        /// applicable for records as well as arrays, because ArrayValueSpecification
        /// is derived from this meta-class.
        /// NotAvailableValueSpecification ( available as alternative from version
        /// 2.2.1 of the meta-model)NumericalValueSpecificationReferenceValueSpecificationRecordValueSpecificationTextValueSpecificationThis
        /// points to a CompuConst that defines this text.
        /// </summary>
        IVariableDataPrototype_InitValue InitValue { get; set; }
        /// <summary>
        /// Typed views of the single InitValue slot, one for each value specification kind that
        /// InitValue can hold. To fill InitValue with a particular kind, use the matching
        /// CreateInitValueAs method.
        /// </summary>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification { get; set; }
        /// <summary>
        /// Rule-based application value alternative of InitValue.
        /// </summary>
        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Application value alternative of InitValue.
        /// </summary>
        IApplicationValueSpecification ApplicationValueSpecification { get; set; }
        /// <summary>
        /// Array value alternative of InitValue. Multidimensional arrays are expressed through this
        /// kind, not through a separate one.
        /// </summary>
        IArrayValueSpecification ArrayValueSpecification { get; set; }
        /// <summary>
        /// Composite rule-based value alternative of InitValue.
        /// </summary>
        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Constant reference alternative of InitValue. It points to a constant and does not hold
        /// the value inline.
        /// </summary>
        IConstantReference ConstantReference { get; set; }
        /// <summary>
        /// Not-available value alternative of InitValue.
        /// </summary>
        INotAvailableValueSpecification NotAvailableValueSpecification { get; set; }
        /// <summary>
        /// Numerical rule-based value alternative of InitValue.
        /// </summary>
        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Numerical value alternative of InitValue.
        /// </summary>
        INumericalValueSpecification NumericalValueSpecification { get; set; }
        /// <summary>
        /// Record value alternative of InitValue.
        /// </summary>
        IRecordValueSpecification RecordValueSpecification { get; set; }
        /// <summary>
        /// Reference value alternative of InitValue.
        /// </summary>
        IReferenceValueSpecification ReferenceValueSpecification { get; set; }
        /// <summary>
        /// Text value alternative of InitValue.
        /// </summary>
        ITextValueSpecification TextValueSpecification { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IApplicationAssocMapValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IApplicationRuleBasedValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IApplicationValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IArrayValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IArrayValueSpecification CreateInitValueAsArrayValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="ICompositeRuleBasedValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IConstantReference"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IConstantReference CreateInitValueAsConstantReference();

        /// <summary>
        /// Creates an element of type <see cref="INotAvailableValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="INumericalRuleBasedValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="INumericalValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        INumericalValueSpecification CreateInitValueAsNumericalValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IRecordValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IRecordValueSpecification CreateInitValueAsRecordValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="IReferenceValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification();

        /// <summary>
        /// Creates an element of type <see cref="ITextValueSpecification"/> and assigns it to the <see cref="IVariableDataPrototype.InitValue"/>.
        /// Also returns it as result.
        /// </summary>
        /// <returns>The created element.</returns>
        ITextValueSpecification CreateInitValueAsTextValueSpecification();
    } 

    /// <summary>
    /// Collection of variable data prototypes that can be found by shortName. A lookup with an
    /// unknown name returns null, so check the result before using it. AddNew both creates the
    /// element and appends it, and it generates a shortName when none is given. Keep shortNames
    /// unique so the indexer resolves to a single element.
    /// </summary>
    public interface IVariableDataPrototypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableDataPrototype>, IList<IVariableDataPrototype>, Foundation.IAutosarObjectBaseCollection
    {                    

        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVariableDataPrototype"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IVariableDataPrototype this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IVariableDataPrototype"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IVariableDataPrototype"/>.</returns>
        IVariableDataPrototype AddNew(string shortName = null);

   } 
}
