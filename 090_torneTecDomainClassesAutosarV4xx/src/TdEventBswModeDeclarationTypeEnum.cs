namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventBswModeDeclarationTypeEnum.
    /// </summary>
    public enum TdEventBswModeDeclarationTypeEnum
    {
    }
}
