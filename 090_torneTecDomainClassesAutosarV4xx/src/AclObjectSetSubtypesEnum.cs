namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AclObjectSetSubtypesEnum.
    /// </summary>
    public enum AclObjectSetSubtypesEnum
    {
        ACL_OBJECT_SET,
    }
}
