namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ResolutionPolicyEnum.
    /// </summary>
    public enum ResolutionPolicyEnum
    {
    }
}
