/*
 * Stores an IPv6 address and its mask as plain strings. Both setters validate with the IPv6 format
 * check and report any failure to the shared validator as a pattern-constraint message. They
 * assign the value either way, so a bad value stays in the model and is serialized later. The
 * reported path is the closest referrable ancestor's ElementPath plus "/.../"; without such an
 * ancestor it is just "/.../". Deleted objects are not visited.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements the automation domain class StreamFilterIpv6Address.
    /// </summary>
    public partial class StreamFilterIpv6Address : AutosarObject, IStreamFilterIpv6Address
    {
        #region Fields
        /// <summary>
        /// Null marks the attribute as absent, and serialization writes nothing for it.
        /// </summary>
        private string _ipv6Address;
        private string _ipv6AddressMask;
        #endregion

        #region Constructors/Factory methods/Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIpv6Address"/> class.
        /// </summary>
        public StreamFilterIpv6Address ()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamFilterIpv6Address"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public StreamFilterIpv6Address (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <inheritdoc />
        public string Ipv6Address
        {
            get
            {
                return this._ipv6Address;
            }

            set
            {
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))       // simple primitive attribute constraints
                {
                    // Reporting happens before assignment and uses the new value, while the field
                    // still holds the old one.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Ipv6Address", value, null));
                }

                this._ipv6Address = value;
            }
        }

        /// <inheritdoc />
        public string Ipv6AddressMask
        {
            get
            {
                return this._ipv6AddressMask;
            }

            set
            {
                // The mask uses the same IPv6 address check as the address itself, so it is held
                // to address format.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))       // simple primitive attribute constraints
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($@"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Ipv6AddressMask", value, null));
                }

                this._ipv6AddressMask = value;
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override void AcceptVisitor (IVisitor visitor, string role = null)
        {
            // Skipping deleted objects keeps them out of any visitor pass.
            if (this.IsDeleted)
            {
                return;
            }

            // The role goes to the visitor unchanged; it is null when none is given.
            visitor.Visit(this, role);
        }
        #endregion
    }
}
