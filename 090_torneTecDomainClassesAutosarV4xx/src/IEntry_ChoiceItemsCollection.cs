using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEntry_ChoiceItem</c> collection
    /// </summary>
    public partial interface IEntry_ChoiceItemsCollection : IAutosarObjectCollection<IEntry_ChoiceItem>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>ChoiceItems</returns>
        new IAutosarReferrableObject this[string shortName]   // indexer method
        {
            // Read-only lookup returning the base type.
            get;
        }

        /// <summary>
        /// Gives a view that holds only the items of type TSub in this mixed collection.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IEntry_ChoiceItem;

        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new TT AddNew<TT>()
            where TT : class, IEntry_ChoiceItem;

        /// <summary>
        /// Create a new <c>MsrQueryP2</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>MsrQueryP2</c> element</returns>
        IMsrQueryP2 AddNewMsrQueryP2();
        /// <summary>
        /// Create a new <c>MultiLanguageParagraph</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>MultiLanguageParagraph</c> element</returns>
        IMultiLanguageParagraph AddNewMultiLanguageParagraph();
        /// <summary>
        /// Create a new <c>MultiLanguageVerbatim</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>MultiLanguageVerbatim</c> element</returns>
        IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
        /// <summary>
        /// Create a new <c>List</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>List</c> element</returns>
        IList AddNewList();
        /// <summary>
        /// Create a new <c>DefList</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>DefList</c> element</returns>
        IDefList AddNewDefList();
        /// <summary>
        /// Create a new <c>LabeledList</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>LabeledList</c> element</returns>
        ILabeledList AddNewLabeledList();
        /// <summary>
        /// Create a new <c>MlFormula</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>MlFormula</c> element</returns>
        IMlFormula AddNewMlFormula();
        /// <summary>
        /// Create a new <c>MlFigure</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>MlFigure</c> element</returns>
        IMlFigure AddNewMlFigure();
        /// <summary>
        /// Create a new <c>Note</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>Note</c> element</returns>
        INote AddNewNote();
        /// <summary>
        /// Create a new <c>TraceableText</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>TraceableText</c> element</returns>
        ITraceableText AddNewTraceableText();
        /// <summary>
        /// Create a new <c>StructuredReq</c> element and add it to the collection.
        /// </summary>
        /// <returns>The new <c>StructuredReq</c> element</returns>
        IStructuredReq AddNewStructuredReq();
    }
}
