namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SerializationTechnologySubtypesEnum.
    /// </summary>
    public enum SerializationTechnologySubtypesEnum
    {
        SERIALIZATION_TECHNOLOGY,
    }
}
