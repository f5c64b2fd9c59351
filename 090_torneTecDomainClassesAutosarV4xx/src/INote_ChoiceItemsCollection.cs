/*
 * Declares the collection behind INote.ChoiceItems. It provides a short-name lookup, a typed
 * subcollection view and one AddNew factory for each content kind a note accepts.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INote_ChoiceItemsCollection : IAutosarObjectCollection<INote_ChoiceItem>
	{
		/// <summary>
		/// The new modifier hides an inherited indexer with the same signature; lookup by short
		/// name returns a referrable object, not a choice item.
		/// </summary>
		new IAutosarReferrableObject this[
			string shortName ] { get; }

		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INote_ChoiceItem;
		TT AddNew<TT>() where TT : class, INote_ChoiceItem;
		IMsrQueryP2 AddNewMsrQueryP2();
		IMultiLanguageParagraph AddNewMultiLanguageParagraph();
		IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
		IList AddNewList();
		IDefList AddNewDefList();
		ILabeledList AddNewLabeledList();
		IMlFormula AddNewMlFormula();
		IMlFigure AddNewMlFigure();
		INote AddNewNote();
		ITraceableText AddNewTraceableText();
		IStructuredReq AddNewStructuredReq();
	}
}
