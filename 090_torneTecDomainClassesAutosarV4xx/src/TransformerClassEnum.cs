namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransformerClassEnum.
    /// </summary>
    public enum TransformerClassEnum
    {
    }
}
