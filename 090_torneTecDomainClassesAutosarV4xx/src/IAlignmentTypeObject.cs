using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AlignmentTypeObject model element.
	/// </summary>
	public interface IAlignmentTypeObject : IAutosarObject
		, IAutosarObjectBase, IComparable, IXmlFormat
	{
		#region Properties
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		string Value { get; set; }
		#endregion
	}
}
