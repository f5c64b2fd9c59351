namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SignalFanEnum.
    /// </summary>
    public enum SignalFanEnum
    {
    }
}
