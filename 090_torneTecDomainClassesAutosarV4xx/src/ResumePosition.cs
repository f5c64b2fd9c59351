namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ResumePosition.
    /// </summary>
    public enum ResumePosition
    {
    }
}
