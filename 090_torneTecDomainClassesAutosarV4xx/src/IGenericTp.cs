namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GenericTp"/>.
	/// </summary>
	public partial interface IGenericTp : IAutosarObject, ITransportProtocolConfiguration, IApplicationEndpoint_TpConfiguration
	{

		/// <summary>
		/// Address and technology are both kept as free text.
		/// </summary>
		string TpAddress { get; set; }
		string TpTechnology { get; set; }
	}
}
