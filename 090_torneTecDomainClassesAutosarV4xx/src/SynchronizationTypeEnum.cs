namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SynchronizationTypeEnum.
    /// </summary>
    public enum SynchronizationTypeEnum
    {
    }
}
