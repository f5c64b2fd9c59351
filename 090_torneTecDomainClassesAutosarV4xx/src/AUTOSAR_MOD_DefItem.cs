using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDefItem'.
    /// </summary>
    /// <remarks>
    /// The document construction block DEF-ITEM can be used to record a definition of a term.
    /// </remarks>
    public interface IDefItem : IDocumentViewSelectable, IPaginateable, IReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'HelpEntry'.
        /// </summary>
        /// <value>
        /// This attribute captures whether the element represents a significant topic, which shall get a proper entry to the help index (or keyword list).
        /// </value>
        string HelpEntry { get; set; }

        /// <summary>
        /// Gets or sets the object 'Def' of type 'DocumentationBlock'.
        /// </summary>
        /// <value>
        /// Explanation of the term.
        /// </value>
        IDocumentationBlock Def { get; set; }

        /// <summary>
        /// Creates the object 'Def'.
        /// </summary>
        /// <returns>The created object 'Def' of type 'DocumentationBlock'.</returns>
        IDocumentationBlock CreateDef();
    }

    /// <summary>
    /// Represents a collection that holds 'IDefItem' objects.
    /// </summary>
    public interface IDefItemCollection : IAutosarObjectCollection<IDefItem>
    {
        /// <summary>
        /// Gets or sets the object referred to by IDefItemCollection.
        /// </summary>
        IDefItem this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new object of type 'IDefItem'
        /// </summary>
        /// <param name="shortName">The short name of the new object.</param>
        /// <returns>A new object of type 'IDefItem'.</returns>
        IDefItem AddNew(string shortName = null);
    }
}
