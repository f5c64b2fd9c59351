namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SupervisedEntityCheckpointNeedsSubtypesEnum.
    /// </summary>
    public enum SupervisedEntityCheckpointNeedsSubtypesEnum
    {
        SUPERVISED_ENTITY_CHECKPOINT_NEEDS,
    }
}
