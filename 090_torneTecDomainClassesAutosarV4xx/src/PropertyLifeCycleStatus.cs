namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Life cycle status of a property of a meta-class.
    /// </summary>
    public enum PropertyLifeCycleStatus
    {
        draft,
        valid,
    }
}
