namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecuredPduHeaderEnum.
    /// </summary>
    public enum SecuredPduHeaderEnum
    {
    }
}
