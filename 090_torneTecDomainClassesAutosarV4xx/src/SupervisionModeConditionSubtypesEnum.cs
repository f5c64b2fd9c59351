namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SupervisionModeConditionSubtypesEnum.
    /// </summary>
    public enum SupervisionModeConditionSubtypesEnum
    {
        SUPERVISION_MODE_CONDITION,
    }
}
