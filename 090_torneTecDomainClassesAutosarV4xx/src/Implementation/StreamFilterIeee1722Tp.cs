namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements the automation domain class StreamFilterIeee1722Tp.
    /// </summary>
    public partial class StreamFilterIeee1722Tp : AutosarObject, IStreamFilterIeee1722Tp
    {
        #region Fields
        /// <summary>
        /// Holds the raw text as last assigned; a value that fails the format check is still kept,
        /// so this can hold text that does not match the pattern.
        /// </summary>
        private string _streamId;
        #endregion

        #region Constructors/Factory methods/Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIeee1722Tp"/> class.
        /// </summary>
        public StreamFilterIeee1722Tp ()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIeee1722Tp"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public StreamFilterIeee1722Tp (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <inheritdoc />
        public string StreamId
        {
            get
            {
                return this._streamId;
            }

            set
            {
                // The check only reports. A failing value is submitted to the validator as a
                // message and the assignment still goes ahead, so callers must not expect the
                // setter to reject or throw.
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))       // simple primitive attribute constraints
                {
                    // The message path comes from the nearest referrable ancestor; without one
                    // it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "StreamId", value, null));
                }

                this._streamId = value;
            }
        }

        #endregion

        #region Methods
        /// <inheritdoc />
        public override void AcceptVisitor (IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, so a visitor never sees them even though they
            // may still be reachable from a parent.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion
    }
}
