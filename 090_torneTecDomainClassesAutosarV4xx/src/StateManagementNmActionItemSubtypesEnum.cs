namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StateManagementNmActionItemSubtypesEnum.
    /// </summary>
    public enum StateManagementNmActionItemSubtypesEnum
    {
        STATE_MANAGEMENT_NM_ACTION_ITEM,
    }
}
