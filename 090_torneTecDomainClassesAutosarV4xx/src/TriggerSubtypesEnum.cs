namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TriggerSubtypesEnum.
    /// </summary>
    public enum TriggerSubtypesEnum
    {
        TRIGGER,
    }
}
