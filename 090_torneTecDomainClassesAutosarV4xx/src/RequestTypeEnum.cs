namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RequestTypeEnum.
    /// </summary>
    public enum RequestTypeEnum
    {
    }
}
