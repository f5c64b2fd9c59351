namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipMessageTypeEnum.
    /// </summary>
    public enum SomeipMessageTypeEnum
    {
    }
}
