/*
 * Holds a single literal, which gets the value 0 and so is also the enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RootSwClusterDesignComponentPrototypeSubtypesEnum.
    /// </summary>
    public enum RootSwClusterDesignComponentPrototypeSubtypesEnum
    {
        ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE,
    }
}
