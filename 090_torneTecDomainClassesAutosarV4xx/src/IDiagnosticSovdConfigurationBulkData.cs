using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the capability that a piece of SW offers a SovdConfigurationBulkData. SOVD standard supports configuration to update and delete parameters. Upload and Download are not supported by SovdConfigurations.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdConfigurationBulkDatas
	///
	/// </summary>
	public partial interface IDiagnosticSovdConfigurationBulkData : IDiagnosticSovdConfiguration, GalroDorPackage_Element
	{
		/// <summary>
		/// contained attribute ContentType
		/// 
		/// The ContentType defines how large data parameters are stored in the response of SovdBulkData. The response can, e.g., be stored in a .zip file where each file is a separate parameter.
		/// </summary>
		string ContentType { get; set; }
		/// <summary>
		/// contained attribute Version
		/// 
		/// This attribute contains the version of the file system. It has to be increased when the layout of the data identifiers within the file system of SovdConfigurationBulkData changes.
		///
		/// The value is used by the tester to identify if previously stored information in a file or db is still valid.
		/// </summary>
		string Version { get; set; }
	}
}
