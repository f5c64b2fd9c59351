namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwComponentPrototypeSubtypesEnum.
    /// </summary>
    public enum SwComponentPrototypeSubtypesEnum
    {
        SW_COMPONENT_PROTOTYPE,
    }
}
