using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AdminData model element.
	/// </summary>
	public interface IAdminData : IAutosarObject
		, IAutosarObjectBase, IComparable, IXmlFormat
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Language attribute.
		/// </summary>
		LEnum Language { get; set; }
		/// <summary>
		/// Gets or sets whether the Language attribute is set.
		/// </summary>
		bool HasLanguage { get; set; }
		/// <summary>
		/// Gets or sets the UsedLanguages element.
		/// </summary>
		IMultiLanguagePlainText UsedLanguages { get; set; }
		/// <summary>
		/// Gets the DocRevision elements.
		/// </summary>
		IDocRevisionCollection DocRevisions { get; }
		/// <summary>
		/// Gets the Sdg elements.
		/// </summary>
		ISdgCollection Sdgs { get; }
		#endregion

		#region Methods
		/// <summary>
		/// Creates the UsedLanguages element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultiLanguagePlainText CreateUsedLanguages();
		#endregion
	}
}
