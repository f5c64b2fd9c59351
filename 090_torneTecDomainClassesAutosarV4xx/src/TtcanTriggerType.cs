namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TtcanTriggerType.
    /// </summary>
    public enum TtcanTriggerType
    {
    }
}
