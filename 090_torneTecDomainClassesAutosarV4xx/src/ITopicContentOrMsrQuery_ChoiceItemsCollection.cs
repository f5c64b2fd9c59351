using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITopicContentOrMsrQuery_ChoiceItem (ABSTRACT).</para>
    /// </summary>
    public interface ITopicContentOrMsrQuery_ChoiceItemsCollection : IAutosarObjectCollection<ITopicContentOrMsrQuery_ChoiceItem>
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
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITopicContentOrMsrQuery_ChoiceItem;

        /// <summary>
        /// <para>Adds a new element. This method is a template method that has to be instantiated by a concrete element type.</para>
        /// </summary>
        /// <typeparam name="TT">The type of the element to create. The type has to implement the interface ITopicContentOrMsrQuery_ChoiceItem.</typeparam>
        /// <returns>The new element</returns>
        TT AddNew<TT>() where TT : class, ITopicContentOrMsrQuery_ChoiceItem;

        /// <summary>
        /// <para>Adds a new element of type IMsrQueryP1.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMsrQueryP1 AddNewMsrQueryP1();

        /// <summary>
        /// <para>Adds a new element of type IMsrQueryP2.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMsrQueryP2 AddNewMsrQueryP2();

        /// <summary>
        /// <para>Adds a new element of type IMultiLanguageParagraph.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMultiLanguageParagraph AddNewMultiLanguageParagraph();

        /// <summary>
        /// <para>Adds a new element of type IMultiLanguageVerbatim.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();

        /// <summary>
        /// <para>Adds a new element of type IList.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IList AddNewList();

        /// <summary>
        /// <para>Adds a new element of type IDefList.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IDefList AddNewDefList();

        /// <summary>
        /// <para>Adds a new element of type ILabeledList.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ILabeledList AddNewLabeledList();

        /// <summary>
        /// <para>Adds a new element of type IMlFormula.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMlFormula AddNewMlFormula();

        /// <summary>
        /// <para>Adds a new element of type IMlFigure.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IMlFigure AddNewMlFigure();

        /// <summary>
        /// <para>Adds a new element of type INote.</para>
        /// </summary>
        /// <returns>The new element</returns>
        INote AddNewNote();

        /// <summary>
        /// <para>Adds a new element of type ITraceableText.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITraceableText AddNewTraceableText();

        /// <summary>
        /// <para>Adds a new element of type IStructuredReq.</para>
        /// </summary>
        /// <returns>The new element</returns>
        IStructuredReq AddNewStructuredReq();

        /// <summary>
        /// <para>Adds a new element of type ITable.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITable AddNewTable();

        /// <summary>
        /// <para>Adds a new element of type ITraceableTable.</para>
        /// </summary>
        /// <returns>The new element</returns>
        ITraceableTable AddNewTraceableTable();
    }
}
