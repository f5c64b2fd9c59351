namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Life cycle status of a meta-class.
    /// </summary>
    public enum TypeLifeCycleStatus
    {
        draft,
        valid,
    }
}
