namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SearchIntentionEnum.
    /// </summary>
    public enum SearchIntentionEnum
    {
    }
}
