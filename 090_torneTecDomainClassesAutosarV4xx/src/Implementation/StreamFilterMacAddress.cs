/*
 * Keeps a MAC address and its mask as strings. Each setter applies the MAC format check, and on
 * failure sends a pattern-constraint message to the shared validator. The new value is stored
 * regardless, so failing values are reported but kept. The message path is the nearest referrable
 * ancestor's ElementPath with "/.../" appended, or "/.../" alone when there is no ancestor.
 * Deleted objects are skipped by visitors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements the automation domain class StreamFilterMacAddress.
    /// </summary>
    public partial class StreamFilterMacAddress : AutosarObject, IStreamFilterMacAddress
    {
        #region Fields
        /// <summary>
        /// Null means unset, and no element is serialized for it.
        /// </summary>
        private string _macAddress;
        private string _macAddressMask;
        #endregion

        #region Constructors/Factory methods/Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterMacAddress"/> class.
        /// </summary>
        public StreamFilterMacAddress ()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterMacAddress"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public StreamFilterMacAddress (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <inheritdoc />
        public string MacAddress
        {
            get
            {
                return this._macAddress;
            }

            set
            {
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))       // simple primitive attribute constraints
                {
                    // The report goes out before assignment, carrying the new value while the
                    // field still holds the old one.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "MacAddress", value, null));
                }

                this._macAddress = value;
            }
        }

        /// <inheritdoc />
        public string MacAddressMask
        {
            get
            {
                return this._macAddressMask;
            }

            set
            {
                // The mask has to pass the same MAC address check as the address, so it is written
                // in address form.
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))       // simple primitive attribute constraints
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "MacAddressMask", value, null));
                }

                this._macAddressMask = value;
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override void AcceptVisitor (IVisitor visitor, string role = null)
        {
            // A deleted object returns early, so no visitor ever sees it.
            if (this.IsDeleted)
            {
                return;
            }

            // The role is forwarded as given; it is null by default.
            visitor.Visit(this, role);
        }
        #endregion
    }
}
