namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RootSwCompositionPrototypeSubtypesEnum.
    /// </summary>
    public enum RootSwCompositionPrototypeSubtypesEnum
    {
        ROOT_SW_COMPOSITION_PROTOTYPE,
    }
}
