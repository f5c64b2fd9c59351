using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for ValueSpecifications of AssocMaps.
    /// </summary>
    public interface IApplicationAssocMapElementValueSpecification : IAutosarObject
    {
        /// <summary>
        /// Value specification for key of a Map element.
        /// </summary>
        IApplicationAssocMapElementValueSpecification_Key? Key { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationAssocMapValueSpecification? KeyAsApplicationAssocMapValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as an associative map value specification, so a key can itself be a
        /// nested map. Each of the typed Key properties exposes Key seen as one concrete type. At
        /// most one type can match a given Key at a time.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateKeyAsApplicationAssocMapValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationRuleBasedValueSpecification? KeyAsApplicationRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as an application rule-based value specification, which returns a
        /// non-null object of that type.
        /// </summary>
        IApplicationRuleBasedValueSpecification CreateKeyAsApplicationRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationValueSpecification? KeyAsApplicationValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as an application value specification. Each CreateKeyAs method picks the
        /// concrete type for Key, while the matching KeyAs property reads it back as that type.
        /// </summary>
        IApplicationValueSpecification CreateKeyAsApplicationValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IArrayValueSpecification? KeyAsArrayValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as an array value specification.
        /// </summary>
        IArrayValueSpecification CreateKeyAsArrayValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        ICompositeRuleBasedValueSpecification? KeyAsCompositeRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a composite rule-based value specification.
        /// </summary>
        ICompositeRuleBasedValueSpecification CreateKeyAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IConstantReference? KeyAsConstantReference { get; set; }
        /// <summary>
        /// Creates the key as a constant reference.
        /// </summary>
        IConstantReference CreateKeyAsConstantReference();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INotAvailableValueSpecification? KeyAsNotAvailableValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a not-available value specification.
        /// </summary>
        INotAvailableValueSpecification CreateKeyAsNotAvailableValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INumericalRuleBasedValueSpecification? KeyAsNumericalRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a numerical rule-based value specification.
        /// </summary>
        INumericalRuleBasedValueSpecification CreateKeyAsNumericalRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INumericalValueSpecification? KeyAsNumericalValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a numerical value specification. For example, a numerical key could
        /// hold the 10 in the tuple shown for mode1.
        /// </summary>
        INumericalValueSpecification CreateKeyAsNumericalValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IRecordValueSpecification? KeyAsRecordValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a record value specification.
        /// </summary>
        IRecordValueSpecification CreateKeyAsRecordValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IReferenceValueSpecification? KeyAsReferenceValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a reference value specification. The map value specification
        /// documentation does not allow a reference as a tuple's value specification, but this
        /// factory exists for the key side.
        /// </summary>
        IReferenceValueSpecification CreateKeyAsReferenceValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Key"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        ITextValueSpecification? KeyAsTextValueSpecification { get; set; }
        /// <summary>
        /// Creates the key as a text value specification.
        /// </summary>
        ITextValueSpecification CreateKeyAsTextValueSpecification();

        /// <summary>
        /// Value specification for value of an AssocMap element.
        /// </summary>
        IApplicationAssocMapElementValueSpecification_Value? Value { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationAssocMapValueSpecification? ValueAsApplicationAssocMapValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as an associative map value specification, which allows a map to be
        /// nested inside a map. The ValueAs properties mirror the KeyAs properties but apply to the
        /// value side of the tuple.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationRuleBasedValueSpecification? ValueAsApplicationRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as an application rule-based value specification.
        /// </summary>
        IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationValueSpecification? ValueAsApplicationValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as an application value specification.
        /// </summary>
        IApplicationValueSpecification CreateValueAsApplicationValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IArrayValueSpecification? ValueAsArrayValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as an array value specification. This matches the example where a
        /// tuple's value is an array such as 10 or 20.
        /// </summary>
        IArrayValueSpecification CreateValueAsArrayValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        ICompositeRuleBasedValueSpecification? ValueAsCompositeRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a composite rule-based value specification.
        /// </summary>
        ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IConstantReference? ValueAsConstantReference { get; set; }
        /// <summary>
        /// Creates the value as a constant reference.
        /// </summary>
        IConstantReference CreateValueAsConstantReference();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INotAvailableValueSpecification? ValueAsNotAvailableValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a not-available value specification.
        /// </summary>
        INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INumericalRuleBasedValueSpecification? ValueAsNumericalRuleBasedValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a numerical rule-based value specification.
        /// </summary>
        INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        INumericalValueSpecification? ValueAsNumericalValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a numerical value specification.
        /// </summary>
        INumericalValueSpecification CreateValueAsNumericalValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IRecordValueSpecification? ValueAsRecordValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a record value specification.
        /// </summary>
        IRecordValueSpecification CreateValueAsRecordValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IReferenceValueSpecification? ValueAsReferenceValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a reference value specification. The map value specification
        /// documentation forbids a reference as a tuple's value specification.
        /// </summary>
        IReferenceValueSpecification CreateValueAsReferenceValueSpecification();

        /// <summary>
        /// When the object is of type <see cref="Value"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        ITextValueSpecification? ValueAsTextValueSpecification { get; set; }
        /// <summary>
        /// Creates the value as a text value specification.
        /// </summary>
        ITextValueSpecification CreateValueAsTextValueSpecification();
    }
}
