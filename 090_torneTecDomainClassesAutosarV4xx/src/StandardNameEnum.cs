namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StandardNameEnum.
    /// </summary>
    public enum StandardNameEnum
    {
    }
}
