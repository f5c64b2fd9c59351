/*
 * Collection of record fields in which each field is itself a value specification. Fields are
 * added either through the generic AddNew or through one named AddNew per concrete kind;
 * GetSubcollection filters by subtype, and the indexer looks fields up by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecordValueSpecification_FieldsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRecordValueSpecification_Field>
    {
    #region Methods

        /// <summary>
        /// The constraint limits TT to classes implementing IRecordValueSpecification_Field, the
        /// same interface that all the named AddNew methods return types of.
        /// </summary>
        TT AddNew<TT>() where TT : class, IRecordValueSpecification_Field;

        IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification();

        IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification();

        IApplicationValueSpecification AddNewApplicationValueSpecification();

        IArrayValueSpecification AddNewArrayValueSpecification();

        ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification();

        IConstantReference AddNewConstantReference();

        INotAvailableValueSpecification AddNewNotAvailableValueSpecification();

        INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification();

        INumericalValueSpecification AddNewNumericalValueSpecification();

        /// <summary>
        /// Adding a record here nests one record inside another, which the type allows because
        /// IRecordValueSpecification is itself a field.
        /// </summary>
        IRecordValueSpecification AddNewRecordValueSpecification();

        IReferenceValueSpecification AddNewReferenceValueSpecification();

        ITextValueSpecification AddNewTextValueSpecification();

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IRecordValueSpecification_Field;

        /// <summary>
        /// Returns the referrable base type, so callers cast the result to the concrete field kind
        /// they expect.
        /// </summary>
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

    #endregion

    }
}
