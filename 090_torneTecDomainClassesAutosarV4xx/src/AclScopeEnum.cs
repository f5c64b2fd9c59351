namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AclScopeEnum.
    /// </summary>
    public enum AclScopeEnum
    {
    }
}
