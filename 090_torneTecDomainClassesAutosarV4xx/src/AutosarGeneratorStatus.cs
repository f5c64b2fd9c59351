namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AutosarGeneratorStatus.
    /// </summary>
    public enum AutosarGeneratorStatus
    {
        BclOnly,
    }
}
