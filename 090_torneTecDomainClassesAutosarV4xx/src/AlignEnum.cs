namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AlignEnum.
    /// </summary>
    public enum AlignEnum
    {
    }
}
