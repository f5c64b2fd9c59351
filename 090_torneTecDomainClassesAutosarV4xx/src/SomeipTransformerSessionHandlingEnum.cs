namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipTransformerSessionHandlingEnum.
    /// </summary>
    public enum SomeipTransformerSessionHandlingEnum
    {
    }
}
