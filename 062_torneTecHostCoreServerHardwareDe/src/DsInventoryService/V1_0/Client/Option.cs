// Generated REST client support of the inventory service, after the application API's.
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// Representation of a optional parameter.
    /// </summary>
    public struct Option<TType>
    {
        /// <summary>
        /// Internal value.
        /// </summary>
        public TType Value { get; }

        /// <summary>
        /// Whether this option was provided.
        /// </summary>
        internal bool IsSet { get; }

        /// <summary>
        /// Constructs a new enabled option.
        /// </summary>
        public Option(TType value)
        {
            IsSet = true;
            Value = value;
        }

        /// <summary>
        /// Converting an unset option yields default(TType), so an absent value cannot be told from
        /// a default one after conversion.
        /// </summary>
        public static implicit operator TType(Option<TType> option)
            => option.Value;

        /// <summary>
        /// Any value, including null, converts to a set option; only default(Option&lt;TType&gt;)
        /// is unset.
        /// </summary>
        public static implicit operator Option<TType>(TType value)
            => new Option<TType>(value);
    }
}
