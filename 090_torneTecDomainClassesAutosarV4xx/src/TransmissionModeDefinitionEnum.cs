namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransmissionModeDefinitionEnum.
    /// </summary>
    public enum TransmissionModeDefinitionEnum
    {
    }
}
