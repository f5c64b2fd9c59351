namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of EcucIsAutoValueEnum.
    /// </summary>
    public enum EcucIsAutoValueEnum
    {
        False,
    }
}
