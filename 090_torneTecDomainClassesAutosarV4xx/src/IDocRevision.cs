namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// one revision associated to an SI issue, i.e a value of a revisionLabel property in a specobject along with the identification of the individual who modified the issue and the date of the modification
    /// </summary>
    public partial interface IDocRevision : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "RevisionLabel"
        /// </summary>
        string RevisionLabel { get; set; }

        /// <summary>
        /// Gets or sets "RevisionLabelP1"
        /// </summary>
        string RevisionLabelP1 { get; set; }

        /// <summary>
        /// Gets or sets "RevisionLabelP2"
        /// </summary>
        string RevisionLabelP2 { get; set; }

        /// <summary>
        /// Gets or sets "State"
        /// </summary>
        string State { get; set; }

        /// <summary>
        /// Gets or sets "IssuedBy"
        /// </summary>
        string IssuedBy { get; set; }

        /// <summary>
        /// Gets or sets "Date"
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// Gets or sets "Modifications"
        /// </summary>
        IModificationCollection Modifications { get;}
    }
}
