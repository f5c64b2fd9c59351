namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SynchronizedTimeBaseProviderSubtypesEnum.
    /// </summary>
    public enum SynchronizedTimeBaseProviderSubtypesEnum
    {
        SYNCHRONIZED_TIME_BASE_PROVIDER,
    }
}
