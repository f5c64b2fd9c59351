namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RootSwComponentPrototypeSubtypesEnum.
    /// </summary>
    public enum RootSwComponentPrototypeSubtypesEnum
    {
        ROOT_SW_COMPONENT_PROTOTYPE,
    }
}
