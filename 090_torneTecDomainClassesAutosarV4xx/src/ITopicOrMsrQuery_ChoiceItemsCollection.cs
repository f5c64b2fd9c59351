using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITopicOrMsrQuery_ChoiceItem (ABSTRACT).</para>
    /// </summary>
    public interface ITopicOrMsrQuery_ChoiceItemsCollection : IAutosarObjectCollection<ITopicOrMsrQuery_ChoiceItem>
    {
        /// <summary>
        /// Access an element by short name.
        /// </summary>
        /// <param name="shortName">Name of the element to access.</param>
        /// <returns>The element with short name <c>shortName</c>.</returns>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Returns a subcollection of this container's element.
        /// </summary>
        /// <typeparam name="TSub">The generic type of the subcollection's element.</typeparam>
        /// <returns>The subcollection of elements of type <c>TSub</c>.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITopicOrMsrQuery_ChoiceItem;

        /// <summary>
        /// <para>Adds a new element. This method is a template method that has to be instantiated by a concrete element type.</para>
        /// </summary>
        /// <typeparam name="TT">The type of the element to create. The type has to implement the interface ITopicOrMsrQuery_ChoiceItem.</typeparam>
        /// <returns>The new element</returns>
        TT AddNew<TT>() where TT : class, ITopicOrMsrQuery_ChoiceItem;

        /// <summary>
        /// <para>Adds a new element of type ITopic1.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITopic1 AddNewTopic1();

        /// <summary>
        /// <para>Adds a new element of type IMsrQueryTopic1.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMsrQueryTopic1 AddNewMsrQueryTopic1();
    }
}
