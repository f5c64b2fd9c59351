namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AclRoleSubtypesEnum.
    /// </summary>
    public enum AclRoleSubtypesEnum
    {
        ACL_ROLE,
    }
}
