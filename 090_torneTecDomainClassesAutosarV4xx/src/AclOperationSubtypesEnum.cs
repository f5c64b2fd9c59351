namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AclOperationSubtypesEnum.
    /// </summary>
    public enum AclOperationSubtypesEnum
    {
        ACL_OPERATION,
    }
}
