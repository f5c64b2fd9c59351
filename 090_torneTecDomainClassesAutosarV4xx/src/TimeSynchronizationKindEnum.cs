namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimeSynchronizationKindEnum.
    /// </summary>
    public enum TimeSynchronizationKindEnum
    {
    }
}
