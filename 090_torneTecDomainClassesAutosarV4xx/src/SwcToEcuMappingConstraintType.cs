namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcToEcuMappingConstraintType.
    /// </summary>
    public enum SwcToEcuMappingConstraintType
    {
    }
}
