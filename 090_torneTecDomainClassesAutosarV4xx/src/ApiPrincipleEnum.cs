namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApiPrincipleEnum.
    /// </summary>
    public enum ApiPrincipleEnum
    {
    }
}
