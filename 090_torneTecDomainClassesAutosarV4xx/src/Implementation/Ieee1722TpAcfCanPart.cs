namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::System.Xml;

    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using IVariationPoint = torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;

    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public partial class Ieee1722TpAcfCanPart
    {
        /// <summary>
        /// The enum keeps its last value when the flag is cleared; the flag alone decides whether
        /// the value counts as set, so clearing it hides the value from the getter, the property
        /// lookup and XML output.
        /// </summary>
        private PduCollectionTriggerEnum _collectionTrigger;
        private bool _hasCollectionTrigger;
        private IVariationPoint _variationPoint;
        private CanAddressingModeType _canAddressingMode;
        private bool _hasCanAddressingMode;
        private string _canBitRateSwitch;
        private CanFrameTxBehaviorEnum _canFrameTxBehavior;
        private bool _hasCanFrameTxBehavior;
        private string _canIdentifier;
        private string _canIdentifierMask;
        private IRxIdentifierRange _canIdentifierRange;
        private IPduTriggeringObjectRef _sduRef;

        /// <summary>
        /// Gets or sets the value of the optional attribute 'CollectionTrigger'.
        /// A value must be assigned first before the property can be read.
        /// Setting a value for the property also sets <see cref="HasCollectionTrigger"/> to <c>true</c>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown on access of the property, if a value was not already assigned.</exception>
        public PduCollectionTriggerEnum CollectionTrigger
        {
            get
            {
                // An enum has no null, so this flag is the only way to tell an unassigned value
                // from the enum's default.
                if (!this.HasCollectionTrigger)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfCanPart.CollectionTrigger' failed. A value must be assigned first.");
                }
                return _collectionTrigger;
            }
            set
            {
                _collectionTrigger = value;
                // Assigning any value, including the enum default, marks the attribute present, so
                // it will be written out as XML afterwards.
                this.HasCollectionTrigger = true;
            }
        }



        /// <summary>
        /// Gets or sets the flag indicating that the value of the optional attribute 'CollectionTrigger' is set.
        /// </summary>
        public bool HasCollectionTrigger
        {
            get
            {
                return _hasCollectionTrigger;
            }
            set
            {
                // Setting this to false is how the attribute is unset; the stored enum value is
                // left unchanged.
                _hasCollectionTrigger = value;
            }
        }



        /// <summary>
        /// Gets or sets the value of the element 'VariationPoint'.
        /// Setting a value for the property also sets the <see cref="IAutosarObjectBase.ParentElement"/> property.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null assignment detaches the old child without clearing its parent link.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }



        /// <summary>
        /// Gets or sets the value of the optional attribute 'CanAddressingMode'.
        /// A value must be assigned first before the property can be read.
        /// Setting a value for the property also sets <see cref="HasCanAddressingMode"/> to <c>true</c>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown on access of the property, if a value was not already assigned.</exception>
        public CanAddressingModeType CanAddressingMode
        {
            get
            {
                if (!this.HasCanAddressingMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfCanPart.CanAddressingMode' failed. A value must be assigned first.");
                }
                return _canAddressingMode;
            }
            set
            {
                _canAddressingMode = value;
                this.HasCanAddressingMode = true;
            }
        }



        /// <summary>
        /// Gets or sets the flag indicating that the value of the optional attribute 'CanAddressingMode' is set.
        /// </summary>
        public bool HasCanAddressingMode
        {
            get
            {
                return _hasCanAddressingMode;
            }
            set
            {
                _hasCanAddressingMode = value;
            }
        }



        /// <summary>
        /// Gets or sets the value of the optional attribute 'CanBitRateSwitch'.
        /// This property may be <c>null</c> or empty to indicate that its value is not set.
        /// </summary>
        public string CanBitRateSwitch
        {
            get
            {
                return _canBitRateSwitch;
            }
            set
            {
                // A value that fails the boolean check is still stored; the problem is only
                // reported to the validator, so files that break the pattern can still be loaded
                // and saved again.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CanBitRateSwitch", value));
                }
                // A null or empty string here means the attribute is not set, but output checks
                // only for null, so an empty string is written as an empty element.
                _canBitRateSwitch = value;
            }

        }

        /// <summary>
        /// Gets or sets the value of the optional attribute 'CanFrameTxBehavior'.
        /// A value must be assigned first before the property can be read.
        /// Setting a value for the property also sets <see cref="HasCanFrameTxBehavior"/> to <c>true</c>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown on access of the property, if a value was not already assigned.</exception>
        public CanFrameTxBehaviorEnum CanFrameTxBehavior
        {
            get
            {
                if (!this.HasCanFrameTxBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfCanPart.CanFrameTxBehavior' failed. A value must be assigned first.");
                }
                return _canFrameTxBehavior;
            }
            set
            {
                _canFrameTxBehavior = value;
                this.HasCanFrameTxBehavior = true;
            }
        }



        /// <summary>
        /// Gets or sets the flag indicating that the value of the optional attribute 'CanFrameTxBehavior' is set.
        /// </summary>
        public bool HasCanFrameTxBehavior
        {
            get
            {
                return _hasCanFrameTxBehavior;
            }
            set
            {
                _hasCanFrameTxBehavior = value;
            }
        }



        /// <summary>
        /// Gets or sets the value of the optional attribute 'CanIdentifier'.
        /// This property may be <c>null</c> or empty to indicate that its value is not set.
        /// </summary>
        public string CanIdentifier
        {
            get
            {
                return _canIdentifier;
            }
            set
            {
                // The check only reports to the validator; the text is kept as given and is never
                // parsed into a number here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CanIdentifier", value));
                }
                _canIdentifier = value;
            }

        }

        /// <summary>
        /// Gets or sets the value of the optional attribute 'CanIdentifierMask'.
        /// This property may be <c>null</c> or empty to indicate that its value is not set.
        /// </summary>
        public string CanIdentifierMask
        {
            get
            {
                return _canIdentifierMask;
            }
            set
            {
                // Same rule as the identifier: report a failed check, but keep the text as given.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CanIdentifierMask", value));
                }
                _canIdentifierMask = value;
            }

        }

        /// <summary>
        /// Gets or sets the value of the element 'CanIdentifierRange'.
        /// Setting a value for the property also sets the <see cref="IAutosarObjectBase.ParentElement"/> property.
        /// </summary>
        public IRxIdentifierRange CanIdentifierRange
        {
            get
            {
                return _canIdentifierRange;
            }
            set
            {
                _canIdentifierRange = value;
                // The new child gets this object as its parent so that path building and deletion
                // can reach back up.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }



        /// <summary>
        /// Gets a reference to the element with short name 'SduRef'.
        /// PDU or SECURED-PDU that can be referenced without involving a transformation.
        /// </summary>
        public IPduTriggeringObjectRef SduRef
        {
            get
            {
                // The reference is created on first read, so this getter never returns null;
                // whether it counts as present depends on whether its target path is empty.
                if (_sduRef == null)
                {
                    _sduRef = new PduTriggeringObjectRef(this);
                }
                return _sduRef;
            }
        }
    }
}
