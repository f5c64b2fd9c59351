namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationPrimitiveDataTypeSubtypesEnum.
    /// </summary>
    public enum ApplicationPrimitiveDataTypeSubtypesEnum
    {
        APPLICATION_PRIMITIVE_DATA_TYPE,
    }
}
