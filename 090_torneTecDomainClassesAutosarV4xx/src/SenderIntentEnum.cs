namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SenderIntentEnum.
    /// </summary>
    public enum SenderIntentEnum
    {
    }
}
