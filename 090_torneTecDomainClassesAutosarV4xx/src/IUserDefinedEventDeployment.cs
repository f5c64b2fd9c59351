using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedEventDeployment.
    /// Meta-class to specify deployment for events with serialization and
    /// transformation of event data and mapping to binding-specific event attributes. An event deployment consists of two parts:
    /// (1) serialization of the event data payload and (2) mapping of the payload to binding-specific event attributes.
    /// Event deployment is independent of communication direction (as serialization and mapping has the same result for client side
    /// and server side).*/
    /// </summary>
    public partial interface IUserDefinedEventDeployment : IServiceEventDeployment, IServiceInterfaceDeployment_EventDeployment
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedEventDeployment.eventReceptionDefaultValue.
        /// This attribute defines the DefaultValue which should be used while processing an incoming event and
        /// no event value is available (Note: This scenario may be considered as an error case independent on defaultValue).*/
        /// </summary>
        IUserDefinedEventDeployment_EventReceptionDefaultValue EventReceptionDefaultValue
        {
            // EventReceptionDefaultValue holds one value specification. The typed properties below
            // are alternative views of this single slot, not separate fields.
            get;
            // Assigning a new default value replaces whatever the typed views below previously
            // exposed, since they all read the same slot.
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ApplicationAssocMapValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ApplicationAssocMapValueSpecification" />, null otherwise.</returns>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            // As documented, this getter returns null unless the current default value is an
            // ApplicationAssocMapValueSpecification. A null result therefore does not mean the
            // slot is empty.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ApplicationRuleBasedValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ApplicationRuleBasedValueSpecification" />, null otherwise.</returns>
        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            // As documented, this getter returns null unless the current default value is an
            // ApplicationRuleBasedValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ApplicationValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ApplicationValueSpecification" />, null otherwise.</returns>
        IApplicationValueSpecification ApplicationValueSpecification
        {
            // As documented, this getter returns null unless the current default value is an
            // ApplicationValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ArrayValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ArrayValueSpecification" />, null otherwise.</returns>
        IArrayValueSpecification ArrayValueSpecification
        {
            // As documented, this getter returns null unless the current default value is an
            // ArrayValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="CompositeRuleBasedValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="CompositeRuleBasedValueSpecification" />, null otherwise.</returns>
        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // CompositeRuleBasedValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ConstantReference" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ConstantReference" />, null otherwise.</returns>
        IConstantReference ConstantReference
        {
            // As documented, this getter returns null unless the current default value is a
            // ConstantReference.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="NotAvailableValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="NotAvailableValueSpecification" />, null otherwise.</returns>
        INotAvailableValueSpecification NotAvailableValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // NotAvailableValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="NumericalRuleBasedValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="NumericalRuleBasedValueSpecification" />, null otherwise.</returns>
        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // NumericalRuleBasedValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="NumericalValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="NumericalValueSpecification" />, null otherwise.</returns>
        INumericalValueSpecification NumericalValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // NumericalValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="RecordValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="RecordValueSpecification" />, null otherwise.</returns>
        IRecordValueSpecification RecordValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // RecordValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="ReferenceValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="ReferenceValueSpecification" />, null otherwise.</returns>
        IReferenceValueSpecification ReferenceValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // ReferenceValueSpecification.
            get;
            set;
        }

        /// <summary>
        /// Attempts to cast the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> to a <see cref="TextValueSpecification" />.
        /// </summary>
        /// <returns>Reference to the current <see cref="UserDefinedEventDeployment_EventReceptionDefaultValue" /> if it is a <see cref="TextValueSpecification" />, null otherwise.</returns>
        ITextValueSpecification TextValueSpecification
        {
            // As documented, this getter returns null unless the current default value is a
            // TextValueSpecification. Test each typed view for null before use, because at most
            // one can be non-null.
            get;
            set;
        }

        #region Creation
        /// <summary>
        /// Creates a new <see cref="ApplicationAssocMapValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ApplicationAssocMapValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IApplicationAssocMapValueSpecification CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification();

        /// <summary>
        /// Creates a new <see cref="ApplicationRuleBasedValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ApplicationRuleBasedValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IApplicationRuleBasedValueSpecification CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification();

        /// <summary>
        /// Creates a new <see cref="ApplicationValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ApplicationValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IApplicationValueSpecification CreateEventReceptionDefaultValueAsApplicationValueSpecification();

        /// <summary>
        /// Creates a new <see cref="ArrayValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ArrayValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IArrayValueSpecification CreateEventReceptionDefaultValueAsArrayValueSpecification();

        /// <summary>
        /// Creates a new <see cref="CompositeRuleBasedValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="CompositeRuleBasedValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        ICompositeRuleBasedValueSpecification CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// Creates a new <see cref="ConstantReference" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ConstantReference" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IConstantReference CreateEventReceptionDefaultValueAsConstantReference();

        /// <summary>
        /// Creates a new <see cref="NotAvailableValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="NotAvailableValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        INotAvailableValueSpecification CreateEventReceptionDefaultValueAsNotAvailableValueSpecification();

        /// <summary>
        /// Creates a new <see cref="NumericalRuleBasedValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="NumericalRuleBasedValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        INumericalRuleBasedValueSpecification CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification();

        /// <summary>
        /// Creates a new <see cref="NumericalValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="NumericalValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        INumericalValueSpecification CreateEventReceptionDefaultValueAsNumericalValueSpecification();

        /// <summary>
        /// Creates a new <see cref="RecordValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="RecordValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IRecordValueSpecification CreateEventReceptionDefaultValueAsRecordValueSpecification();

        /// <summary>
        /// Creates a new <see cref="ReferenceValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="ReferenceValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        IReferenceValueSpecification CreateEventReceptionDefaultValueAsReferenceValueSpecification();

        /// <summary>
        /// Creates a new <see cref="TextValueSpecification" /> object as <see cref="EventReceptionDefaultValue" />.
        /// </summary>
        /// <returns>The newly created <see cref="TextValueSpecification" />.</returns>
        /// <exception cref="InvalidOperationException">If the current UserDefinedEventDeployment_EventReceptionDefaultValue is not UserDefinedEventDeployment_EventReceptionDefaultValue..</exception>
        ITextValueSpecification CreateEventReceptionDefaultValueAsTextValueSpecification();
        #endregion Creation
    }
}
