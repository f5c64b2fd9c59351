using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class is a structure of support information byte. The id of the SupportInfoByte is one-to-one in ICM, which stands for CBR bits.
	/// </summary>
	public partial interface IDiagnosticSupportInfoByte : IAutosarObject
	{
		/// <summary>
		/// contained attribute Position
		///
		/// Specifies the position of the support information byte in each trouble code group. For example Position is written as numerical string. Leave it empty if you don&apos;t want to specify the value.
		/// </summary>
		string Position { get; set; }
		/// <summary>
		/// contained attribute Size
		///
		/// The number of support information bytes in each trouble code group. For example Size is written as numerical string.
		/// </summary>
		string Size { get; set; }
	}
}
