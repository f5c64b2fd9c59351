namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwImplPolicyEnum.
    /// </summary>
    public enum SwImplPolicyEnum
    {
    }
}
