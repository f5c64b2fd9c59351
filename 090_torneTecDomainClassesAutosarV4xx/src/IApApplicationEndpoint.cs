using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationEndpoint model element.
	/// </summary>
	public interface IApApplicationEndpoint : IAutosarObject
		, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Priority attribute.
		/// </summary>
		string Priority { get; set; }
		/// <summary>
		/// Gets or sets the TpConfiguration element.
		/// </summary>
		IApApplicationEndpoint_TpConfiguration TpConfiguration { get; set; }
		/// <summary>
		/// Gets or sets the TpConfiguration as ITcpTp.
		/// </summary>
		ITcpTp TcpTp { get; set; }
		/// <summary>
		/// Gets or sets the TpConfiguration as IUdpTp.
		/// </summary>
		IUdpTp UdpTp { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Creates the TpConfiguration element as ITcpTp.
		/// </summary>
		/// <returns>The newly created element.</returns>
		ITcpTp CreateTpConfigurationAsTcpTp();
		/// <summary>
		/// Creates the TpConfiguration element as IUdpTp.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IUdpTp CreateTpConfigurationAsUdpTp();
		#endregion
	}
}
