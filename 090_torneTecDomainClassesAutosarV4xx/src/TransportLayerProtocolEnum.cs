namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransportLayerProtocolEnum.
    /// </summary>
    public enum TransportLayerProtocolEnum
    {
    }
}
