namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TlvDataIdDefinitionSetSubtypesEnum.
    /// </summary>
    public enum TlvDataIdDefinitionSetSubtypesEnum
    {
        TLV_DATA_ID_DEFINITION_SET,
    }
}
