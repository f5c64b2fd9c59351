namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwServiceImplPolicyEnum.
    /// </summary>
    public enum SwServiceImplPolicyEnum
    {
    }
}
