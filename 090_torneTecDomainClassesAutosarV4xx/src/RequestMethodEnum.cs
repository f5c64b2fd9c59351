namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RequestMethodEnum.
    /// </summary>
    public enum RequestMethodEnum
    {
    }
}
