using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Describes the Capability of SOVD to upload or download large amounts of data.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdBulkDatas
	///
	/// </summary>
	public partial interface IDiagnosticSovdBulkData : IDiagnosticSovdServiceInstance, GalroDorPackage_Element
	{
		/// <summary>
		/// contained attribute BulkDataCategory
		/// 
		/// </summary>
		string BulkDataCategory { get; set; }
	}
}
