namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ScaleConstrValidityEnum.
    /// </summary>
    public enum ScaleConstrValidityEnum
    {
    }
}
