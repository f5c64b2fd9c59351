namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// The collection of IDocumentationBlock_ChoiceItem objects
    /// </summary>
    public partial interface IDocumentationBlock_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDocumentationBlock_ChoiceItem>, IList<IDocumentationBlock_ChoiceItem>
    {
        /// <summary>
        /// Gets the IDocumentationBlock_ChoiceItem object with the specified short name
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Factory method for creating a subcollection of type IDocumentationBlock_ChoiceItem
        /// </summary>
        /// <typeparam name="TSub">The static type for the collection members</typeparam>
        /// <returns>The subcollection</returns>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDocumentationBlock_ChoiceItem;

        /// <summary>
        /// Factory method for creating a composition property of type TT
        /// </summary>
        /// <typeparam name="TT">The static type for the collection members</typeparam>
        /// <returns>The created TT object</returns>
        TT AddNew<TT>() where TT : class, IDocumentationBlock_ChoiceItem;

        /// <summary>
        /// Factory method for creating a composition property of type IMsrQueryP2
        /// </summary>
        /// <returns>The created IMsrQueryP2 object</returns>
        IMsrQueryP2 AddNewMsrQueryP2();

        /// <summary>
        /// Factory method for creating a composition property of type IMultiLanguageParagraph
        /// </summary>
        /// <returns>The created IMultiLanguageParagraph object</returns>
        IMultiLanguageParagraph AddNewMultiLanguageParagraph();

        /// <summary>
        /// Factory method for creating a composition property of type IMultiLanguageVerbatim
        /// </summary>
        /// <returns>The created IMultiLanguageVerbatim object</returns>
        IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();

        /// <summary>
        /// Factory method for creating a composition property of type IList
        /// </summary>
        /// <returns>The created IList object</returns>
        IList AddNewList();

        /// <summary>
        /// Factory method for creating a composition property of type IDefList
        /// </summary>
        /// <returns>The created IDefList object</returns>
        IDefList AddNewDefList();

        /// <summary>
        /// Factory method for creating a composition property of type ILabeledList
        /// </summary>
        /// <returns>The created ILabeledList object</returns>
        ILabeledList AddNewLabeledList();

        /// <summary>
        /// Factory method for creating a composition property of type IMlFormula
        /// </summary>
        /// <returns>The created IMlFormula object</returns>
        IMlFormula AddNewMlFormula();

        /// <summary>
        /// Factory method for creating a composition property of type IMlFigure
        /// </summary>
        /// <returns>The created IMlFigure object</returns>
        IMlFigure AddNewMlFigure();

        /// <summary>
        /// Factory method for creating a composition property of type INote
        /// </summary>
        /// <returns>The created INote object</returns>
        INote AddNewNote();

        /// <summary>
        /// Factory method for creating a composition property of type ITraceableText
        /// </summary>
        /// <returns>The created ITraceableText object</returns>
        ITraceableText AddNewTraceableText();

        /// <summary>
        /// Factory method for creating a composition property of type IStructuredReq
        /// </summary>
        /// <returns>The created IStructuredReq object</returns>
        IStructuredReq AddNewStructuredReq();
    }
}
