namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A contiguous piece of content, representing a section of the document, contains formal content like tables and figures and informal content like headers and prose
    /// </summary>
    public partial interface IDocumentationBlock : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "ChoiceItems"
        /// </summary>
        IDocumentationBlock_ChoiceItemsCollection ChoiceItems { get;}
    }
}
