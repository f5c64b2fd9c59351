namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventModeDeclarationTypeEnum.
    /// </summary>
    public enum TdEventModeDeclarationTypeEnum
    {
    }
}
