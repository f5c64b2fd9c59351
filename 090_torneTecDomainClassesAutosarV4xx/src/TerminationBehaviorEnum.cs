namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TerminationBehaviorEnum.
    /// </summary>
    public enum TerminationBehaviorEnum
    {
    }
}
