namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransformationTechnologySubtypesEnum.
    /// </summary>
    public enum TransformationTechnologySubtypesEnum
    {
        TRANSFORMATION_TECHNOLOGY,
    }
}
