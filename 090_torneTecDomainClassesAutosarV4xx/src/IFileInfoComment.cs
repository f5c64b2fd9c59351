using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Generic comment that can be associated to any ARXML file that is defined by this AUTOSAR release. The comment may be associated to the root element and each referrable element, and is a structured sequence of strings interspersed by references to single data elements (xref) or tables (tabref).  This structure comment may be given with the help of the &lt;admin-data&gt; and &lt;desc&gt; elements.
	/// </summary>
	public interface IFileInfoComment : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		#region General

		ISdgCollection Sdgs
		{
			// Get-only collection of special data groups that carries the comment content.
			get;
		}
		#endregion
	}
}
