namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SendIndicationEnum.
    /// </summary>
    public enum SendIndicationEnum
    {
    }
}
