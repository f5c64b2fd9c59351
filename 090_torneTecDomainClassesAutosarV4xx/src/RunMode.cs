namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RunMode.
    /// </summary>
    public enum RunMode
    {
    }
}
