namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceVersionAcceptanceKindEnum.
    /// </summary>
    public enum ServiceVersionAcceptanceKindEnum
    {
    }
}
