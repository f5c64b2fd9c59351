namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TpConnectionIdentSubtypesEnum.
    /// </summary>
    public enum TpConnectionIdentSubtypesEnum
    {
        TP_CONNECTION_IDENT,
    }
}
