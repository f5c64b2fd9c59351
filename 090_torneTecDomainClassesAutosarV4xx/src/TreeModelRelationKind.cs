namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TreeModelRelationKind.
    /// </summary>
    public enum TreeModelRelationKind
    {
        ImplicitOther,
    }
}
