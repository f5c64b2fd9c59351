namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UdpChecksumCalculationEnum.
    /// </summary>
    public enum UdpChecksumCalculationEnum
    {
    }
}
