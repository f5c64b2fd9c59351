namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SerializationTechnologyEnum.
    /// </summary>
    public enum SerializationTechnologyEnum
    {
    }
}
