namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des GenericTpConnection
    /// </summary>
    public enum GenericTpConnectionSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        GENERIC_TP_CONNECTION,
    }
}
