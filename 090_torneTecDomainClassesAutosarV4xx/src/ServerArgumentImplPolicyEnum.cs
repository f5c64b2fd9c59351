namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServerArgumentImplPolicyEnum.
    /// </summary>
    public enum ServerArgumentImplPolicyEnum
    {
    }
}
