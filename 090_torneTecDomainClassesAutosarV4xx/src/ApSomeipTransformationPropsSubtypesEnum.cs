namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApSomeipTransformationPropsSubtypesEnum.
    /// </summary>
    public enum ApSomeipTransformationPropsSubtypesEnum
    {
        AP_SOMEIP_TRANSFORMATION_PROPS,
    }
}
