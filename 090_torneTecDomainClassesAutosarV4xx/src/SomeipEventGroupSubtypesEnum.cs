namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipEventGroupSubtypesEnum.
    /// </summary>
    public enum SomeipEventGroupSubtypesEnum
    {
        SOMEIP_EVENT_GROUP,
    }
}
