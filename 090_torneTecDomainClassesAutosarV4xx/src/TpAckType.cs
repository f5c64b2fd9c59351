namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TpAckType.
    /// </summary>
    public enum TpAckType
    {
    }
}
