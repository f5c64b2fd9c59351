namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SupervisionCheckpointSubtypesEnum.
    /// </summary>
    public enum SupervisionCheckpointSubtypesEnum
    {
        SUPERVISION_CHECKPOINT,
    }
}
