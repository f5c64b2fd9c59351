using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Linker settings kept as plain strings, so Options, Vendor and Version are stored as given,
	/// with no parsing into structured values.
	/// </summary>
	public interface ILinker : IIdentifiable
	{
		/// <summary>
		/// Gets or sets the <b>Name</b> property.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the <b>Options</b> property.
		/// </summary>
		string Options { get; set; }

		/// <summary>
		/// Gets or sets the <b>Vendor</b> property.
		/// </summary>
		string Vendor { get; set; }

		/// <summary>
		/// Gets or sets the <b>Version</b> property.
		/// </summary>
		string Version { get; set; }

	} // ILinker
} // namespace torneTec.DomainClasses.Autosar.V4xx
