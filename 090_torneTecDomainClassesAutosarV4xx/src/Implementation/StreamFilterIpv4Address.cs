/*
 * Holds an IPv4 address and its mask as strings. Each setter runs a format check; if it fails, the
 * setter submits a pattern-constraint message to the shared validator. The value is stored anyway,
 * so the check only reports and never rejects. The message path is the nearest referrable
 * ancestor's ElementPath followed by "/.../", or just "/.../" when there is no such ancestor.
 * Visitors are dispatched only while the object is not deleted.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements the automation domain class StreamFilterIpv4Address.
    /// </summary>
    public partial class StreamFilterIpv4Address : AutosarObject, IStreamFilterIpv4Address
    {
        #region Fields
        /// <summary>
        /// Null means unset, and the serializer then omits the element.
        /// </summary>
        private string _ipv4Address;
        private string _ipv4AddressMask;
        #endregion

        #region Constructors/Factory methods/Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIpv4Address"/> class.
        /// </summary>
        public StreamFilterIpv4Address ()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIpv4Address"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public StreamFilterIpv4Address (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <inheritdoc />
        public string Ipv4Address
        {
            get
            {
                return this._ipv4Address;
            }

            set
            {
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))       // simple primitive attribute constraints
                {
                    // The report is sent before assignment, while the field still holds the old
                    // value.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Ipv4Address", value, null));
                }

                this._ipv4Address = value;
            }
        }

        /// <inheritdoc />
        public string Ipv4AddressMask
        {
            get
            {
                return this._ipv4AddressMask;
            }

            set
            {
                // The mask goes through the same IPv4 address check as the address, so it has to
                // pass in address form.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))       // simple primitive attribute constraints
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Ipv4AddressMask", value, null));
                }

                this._ipv4AddressMask = value;
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override void AcceptVisitor (IVisitor visitor, string role = null)
        {
            // A deleted object is skipped silently, so a traversal never reaches it.
            if (this.IsDeleted)
            {
                return;
            }

            // The role is passed through unchanged; it is null when the caller gives none.
            visitor.Visit(this, role);
        }
        #endregion
    }
}
