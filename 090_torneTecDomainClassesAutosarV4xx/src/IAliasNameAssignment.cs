using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AliasNameAssignment model element.
	/// </summary>
	public interface IAliasNameAssignment : IAutosarObject, IHasVariationPoint
		, IAutosarObjectBase, IComparable, IXmlFormat
	{
		#region Properties
		/// <summary>
		/// Gets or sets the ShortLabel attribute.
		/// </summary>
		string ShortLabel { get; set; }
		/// <summary>
		/// Gets or sets the Label element.
		/// </summary>
		IMultilanguageLongName Label { get; set; }
		/// <summary>
		/// Gets the Identifiable reference.
		/// </summary>
		IIdentifiableObjectRef IdentifiableRef { get; }
		/// <summary>
		/// Gets the FlatInstance reference.
		/// </summary>
		IFlatInstanceDescriptorObjectRef FlatInstanceRef { get; }
		#endregion

		#region Methods
		/// <summary>
		/// Creates the Label element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultilanguageLongName CreateLabel();
		#endregion
	}
}
