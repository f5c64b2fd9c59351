namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoConIPduIdentifierSubtypesEnum.
    /// </summary>
    public enum SoConIPduIdentifierSubtypesEnum
    {
        SO_CON_I_PDU_IDENTIFIER,
    }
}
