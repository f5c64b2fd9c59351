namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TriggerMode.
    /// </summary>
    public enum TriggerMode
    {
    }
}
