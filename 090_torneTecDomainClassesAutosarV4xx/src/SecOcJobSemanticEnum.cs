namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecOcJobSemanticEnum.
    /// </summary>
    public enum SecOcJobSemanticEnum
    {
    }
}
