namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDocumentViewSelectable : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "Si"
        /// </summary>
        string Si { get; set; }

        /// <summary>
        /// Gets or sets "View"
        /// </summary>
        string View { get; set; }
    }
}
