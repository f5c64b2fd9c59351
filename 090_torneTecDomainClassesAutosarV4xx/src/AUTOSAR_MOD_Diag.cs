using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDiagEventDebounceCounterBased'.
    /// </summary>
    public interface IDiagEventDebounceCounterBased : IDiagEventDebounceAlgorithm, IDiagnosticEventNeeds_DiagEventDebounceAlgorithm, IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'CounterBasedFdcThresholdStorageValue'.
        /// </summary>
        string CounterBasedFdcThresholdStorageValue { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterDecrementStepSize' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterDecrementStepSize { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterFailedThreshold' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterFailedThreshold { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterIncrementStepSize' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterIncrementStepSize { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterJumpDown' of type 'BooleanValueVariationPoint'.
        /// </summary>
        IBooleanValueVariationPoint CounterJumpDown { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterJumpDownValue' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterJumpDownValue { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterJumpUp' of type 'BooleanValueVariationPoint'.
        /// </summary>
        IBooleanValueVariationPoint CounterJumpUp { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterJumpUpValue' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterJumpUpValue { get; set; }

        /// <summary>
        /// Gets or sets the object 'CounterPassedThreshold' of type 'IntegerValueVariationPoint'.
        /// </summary>
        IIntegerValueVariationPoint CounterPassedThreshold { get; set; }

        /// <summary>
        /// Creates the object 'CounterDecrementStepSize'.
        /// </summary>
        /// <returns>The created object 'CounterDecrementStepSize' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterDecrementStepSize();

        /// <summary>
        /// Creates the object 'CounterFailedThreshold'.
        /// </summary>
        /// <returns>The created object 'CounterFailedThreshold' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterFailedThreshold();

        /// <summary>
        /// Creates the object 'CounterIncrementStepSize'.
        /// </summary>
        /// <returns>The created object 'CounterIncrementStepSize' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterIncrementStepSize();

        /// <summary>
        /// Creates the object 'CounterJumpDown'.
        /// </summary>
        /// <returns>The created object 'CounterJumpDown' of type 'BooleanValueVariationPoint'.</returns>
        IBooleanValueVariationPoint CreateCounterJumpDown();

        /// <summary>
        /// Creates the object 'CounterJumpDownValue'.
        /// </summary>
        /// <returns>The created object 'CounterJumpDownValue' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterJumpDownValue();

        /// <summary>
        /// Creates the object 'CounterJumpUp'.
        /// </summary>
        /// <returns>The created object 'CounterJumpUp' of type 'BooleanValueVariationPoint'.</returns>
        IBooleanValueVariationPoint CreateCounterJumpUp();

        /// <summary>
        /// Creates the object 'CounterJumpUpValue'.
        /// </summary>
        /// <returns>The created object 'CounterJumpUpValue' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterJumpUpValue();

        /// <summary>
        /// Creates the object 'CounterPassedThreshold'.
        /// </summary>
        /// <returns>The created object 'CounterPassedThreshold' of type 'IntegerValueVariationPoint'.</returns>
        IIntegerValueVariationPoint CreateCounterPassedThreshold();
    }

    /// <summary>
    /// Defines the object of class 'IDiagEventDebounceTimeBased'.
    /// </summary>
    public interface IDiagEventDebounceTimeBased : IDiagEventDebounceAlgorithm, IDiagnosticEventNeeds_DiagEventDebounceAlgorithm, IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm
    {
        /// <summary>
        /// Gets or sets the object 'TimeBasedFdcThresholdStorageValue' of type 'TimeValueValueVariationPoint'.
        /// </summary>
        ITimeValueValueVariationPoint TimeBasedFdcThresholdStorageValue { get; set; }

        /// <summary>
        /// Gets or sets the object 'TimeFailedThreshold' of type 'TimeValueValueVariationPoint'.
        /// </summary>
        ITimeValueValueVariationPoint TimeFailedThreshold { get; set; }

        /// <summary>
        /// Gets or sets the object 'TimePassedThreshold' of type 'TimeValueValueVariationPoint'.
        /// </summary>
        ITimeValueValueVariationPoint TimePassedThreshold { get; set; }

        /// <summary>
        /// Creates the object 'TimeBasedFdcThresholdStorageValue'.
        /// </summary>
        /// <returns>The created object 'TimeBasedFdcThresholdStorageValue' of type 'TimeValueValueVariationPoint'.</returns>
        ITimeValueValueVariationPoint CreateTimeBasedFdcThresholdStorageValue();

        /// <summary>
        /// Creates the object 'TimeFailedThreshold'.
        /// </summary>
        /// <returns>The created object 'TimeFailedThreshold' of type 'TimeValueValueVariationPoint'.</returns>
        ITimeValueValueVariationPoint CreateTimeFailedThreshold();

        /// <summary>
        /// Creates the object 'TimePassedThreshold'.
        /// </summary>
        /// <returns>The created object 'TimePassedThreshold' of type 'TimeValueValueVariationPoint'.</returns>
        ITimeValueValueVariationPoint CreateTimePassedThreshold();
    }

    /// <summary>
    /// Defines the object of class 'IDiagRequirementIdStringObject'.
    /// </summary>
    public interface IDiagRequirementIdStringObject : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'Value'.
        /// </summary>
        string Value { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAbstractDataIdentifier'.
    /// </summary>
    /// <remarks>
    /// This meta-class represents an abstract super class for all types of data identifiers.
    /// </remarks>
    public interface IDiagnosticAbstractDataIdentifier : GalroDorElement, IDiagnosticCommonElement
    {
        /// <summary>
        /// Gets or sets the object 'Id' of type 'PositiveIntegerValueVariationPoint'.
        /// </summary>
        /// <value>
        /// Id is the value identifying uniquely the data identifier within the context of its use
        /// </value>
        IPositiveIntegerValueVariationPoint Id { get; set; }

        /// <summary>
        /// Creates the object 'Id'.
        /// </summary>
        /// <returns>The created object 'Id' of type 'PositiveIntegerValueVariationPoint'.</returns>
        IPositiveIntegerValueVariationPoint CreateId();
    }

    /// <summary>
    /// Defines the object 'IDiagnosticAbstractDataIdentifierObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DiagnosticAbstractDataIdentifier
    /// </remarks>
    public interface IDiagnosticAbstractDataIdentifierObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAbstractDataIdentifierObjectRef.
        /// </summary>
        DiagnosticAbstractDataIdentifierSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAbstractDataIdentifierObjectRef.
        /// </summary>
        IDiagnosticAbstractDataIdentifier Target { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAbstractDataIdentifierObjectRef.
        /// </summary>
        IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAbstractDataIdentifierObjectRef.
        /// </summary>
        IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAbstractParameter'.
    /// </summary>
    /// <remarks>
    /// This is the abstract parent of method parameters.
    /// </remarks>
    public interface IDiagnosticAbstractParameter : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'BitOffset'.
        /// </summary>
        /// <value>
        /// This is the bit position of the ParameterElement within the body of the service request or of the response message.
        /// </value>
        string BitOffset { get; set; }

        /// <summary>
        /// Gets the collection of 'Aggregation' attributes 'DataElements'.
        /// </summary>
        IDiagnosticDataElementCollection DataElements { get;  }

        /// <summary>
        /// Gets or sets the value of the attribute 'ParameterSize'.
        /// </summary>
        /// <value>
        /// This is the size of the ParameterElement in the body of the service h request message or the response message.
        /// </value>
        string ParameterSize { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAccessPermission'.
    /// </summary>
    /// <remarks>
    /// This metaclass describes the requirements concerning the session and the security level to use a single or multiple AUTOSAR DiagnosticFunction(s).
    /// </remarks>
    public interface IDiagnosticAccessPermission : GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the object 'AuthenticationEnabled' of type 'DiagnosticAuthRoleProxy'.
        /// </summary>
        /// <value>
        /// This defines the requirement of authentication functionality. When "true", an authentication identifying the tester is required. When "false", no authentication is required to perform this test. Furthermore, diagnostic communication roles can assigned to be verified against the assigned authentication tokens.
        /// </value>
        IDiagnosticAuthRoleProxy AuthenticationEnabled { get; set; }

        /// <summary>
        /// Gets the 'Reference' collection 'AuthenticationRoleRefs'.
        /// </summary>
        /// <value>
        /// This reference enables clients to authorize users by using branch certificates as defined in DiagnosticAuthRole.
        /// </value>
        IDiagnosticAuthRoleObjectRefCollection AuthenticationRoleRefs { get;  }

        /// <summary>
        /// Gets the 'Reference' collection 'DiagnosticSessionRefs'.
        /// </summary>
        /// <value>
        /// A list of DiagnosticSessions that permit the access.
        /// </value>
        IDiagnosticSessionObjectRefCollection DiagnosticSessionRefs { get;  }

        /// <summary>
        /// Gets the object 'EnvironmentalConditionRef' of type 'DiagnosticEnvironmentalCondition'.
        /// </summary>
        /// <value>
        /// This represents the environmental conditions as defined by ISO 14229 clause 9.7
        /// </value>
        IDiagnosticEnvironmentalConditionObjectRef EnvironmentalConditionRef { get;  }

        /// <summary>
        /// Gets the 'Reference' collection 'SecurityLevelRefs'.
        /// </summary>
        IDiagnosticSecurityLevelObjectRefCollection SecurityLevelRefs { get;  }

        /// <summary>
        /// Gets the object 'SovdLockRef' of type 'DiagnosticSovdLock'.
        /// </summary>
        /// <value>
        /// This represents the lock type and io-control locking as described in ISO 17978-3.
        /// </value>
        IDiagnosticSovdLockObjectRef SovdLockRef { get;  }

        /// <summary>
        /// Creates the object 'AuthenticationEnabled'.
        /// </summary>
        /// <returns>The created object 'AuthenticationEnabled' of type 'DiagnosticAuthRoleProxy'.</returns>
        IDiagnosticAuthRoleProxy CreateAuthenticationEnabled();
    }

    /// <summary>
    /// Defines the object 'IDiagnosticAccessPermissionObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DiagnosticAccessPermission
    /// </remarks>
    public interface IDiagnosticAccessPermissionObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAccessPermissionObjectRef.
        /// </summary>
        DiagnosticAccessPermissionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAccessPermissionObjectRef.
        /// </summary>
        IDiagnosticAccessPermission Target { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAging'.
    /// </summary>
    /// <remarks>
    /// This metaclass defines the requirements of aging of DTCs according ISO 14229-1 paragraph 8.2.
    /// 
    /// Tags: atp.Status=draft
    /// </remarks>
    public interface IDiagnosticAging : GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the 'Reference' collection 'AgingCycles'.
        /// </summary>
        /// <value>
        /// This defines the references the different aging cycles that are used (from a list of ref types).
        /// </value>
        IDiagnosticOperationCycleRefConditionalCollection AgingCycles { get;  }

        /// <summary>
        /// Gets or sets the object 'Threshold' of type 'PositiveIntegerValueVariationPoint'.
        /// </summary>
        /// <value>
        /// This defines how many aging cycles are made.
        /// </value>
        IPositiveIntegerValueVariationPoint Threshold { get; set; }

        /// <summary>
        /// Creates the object 'Threshold'.
        /// </summary>
        /// <returns>The created object 'Threshold' of type 'PositiveIntegerValueVariationPoint'.</returns>
        IPositiveIntegerValueVariationPoint CreateThreshold();
    }

    /// <summary>
    /// Defines the object 'IDiagnosticAgingObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DiagnosticAging
    /// </remarks>
    public interface IDiagnosticAgingObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAgingObjectRef.
        /// </summary>
        DiagnosticAgingSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAgingObjectRef.
        /// </summary>
        IDiagnosticAging Target { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAuthRole'.
    /// </summary>
    /// <remarks>
    /// This meta-class defines the use of diagnostic communications from the perspective of different users. In this context a user defines an operator or a specific test executor in the role of DiagnosticClient.
    /// </remarks>
    public interface IDiagnosticAuthRole : GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'BitPosition'.
        /// </summary>
        /// <value>
        /// This defines the role in the bit field composed by the set of all DiagnosticAuthRoles available.
        /// </value>
        string BitPosition { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'IsDefault'.
        /// </summary>
        string IsDefault { get; set; }
    }

    /// <summary>
    /// Defines the object 'IDiagnosticAuthRoleObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DiagnosticAuthRole
    /// </remarks>
    public interface IDiagnosticAuthRoleObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAuthRoleObjectRef.
        /// </summary>
        DiagnosticAuthRoleSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDiagnosticAuthRoleObjectRef.
        /// </summary>
        IDiagnosticAuthRole Target { get; set; }
    }

    /// <summary>
    /// Represents a collection that holds 'IDiagnosticAuthRoleObjectRef' objects.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DiagnosticAuthRole
    /// </remarks>
    public interface IDiagnosticAuthRoleObjectRefCollection : IAutosarObjectCollection<IDiagnosticAuthRoleObjectRef>
    {
        /// <summary>
        /// Creates a new object of type 'IDiagnosticAuthRoleObjectRef'
        /// </summary>
        /// <returns>A new object of type 'IDiagnosticAuthRoleObjectRef'.</returns>
        new IDiagnosticAuthRoleObjectRef AddNew();
    }

    /// <summary>
    /// Defines the object of class 'IDiagnosticAuthRoleProxy'.
    /// </summary>
    /// <remarks>
    /// This identifies a set of diagnostic authentication role(s) for use in the defining the access permissions. Any of these roles provides access to the requested diagnostic functionality.
    /// </remarks>
    public interface IDiagnosticAuthRoleProxy : IAutosarObject
    {
        /// <summary>
        /// Gets the 'Reference' collection 'AuthenticationRoleRefs'.
        /// </summary>
        /// <value>
        /// This reference enables clients to authorize users by using branch certificates as defined in DiagnosticAuthRole.
        /// </value>
        IDiagnosticAuthRoleObjectRefCollection AuthenticationRoleRefs { get;  }
    }
}
