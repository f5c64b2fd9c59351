namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SignalServiceTranslationControlEnum.
    /// </summary>
    public enum SignalServiceTranslationControlEnum
    {
    }
}
