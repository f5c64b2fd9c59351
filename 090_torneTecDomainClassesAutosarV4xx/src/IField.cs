using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents a port field declared within a SenderReceiverInterface or a ParameterInterface or a ModeDeclarationGroup.
	/// A PPortPrototype and RPortPrototype stereotyped with mode-switch-event typed by such a ModeDeclarationGroup shall have a corresponding field element within the ModeDeclarationGroup.
	/// </summary>
	public interface IField : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDataPrototype, IAtpFeature, IAtpPrototype, IAutosarDataPrototype, IHasVariationPoint
	{
		#region General

		/// <summary>
		/// Indicates whether a noncaching Getter exists.
		/// </summary>
		string HasGetter
		{
			// Kept as a string rather than a bool, so callers must parse it and handle null when
			// the value is absent.
			get;
			set;
		}

		/// <summary>
		/// Indicates whether a Getter with Notifications mechanism exists.
		/// </summary>
		string HasNotifier
		{
			// Stored as a string like HasGetter; a null value means the attribute is not set.
			get;
			set;
		}

		/// <summary>
		/// Indicates whether a (validating, or notifying) Setter exists.
		/// </summary>
		string HasSetter
		{
			// Stored as a string like the other flags; an empty or null value is not the same as
			// an explicit false.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// Collection of torneTec.DomainClasses.Autosar.V4xx.IField.
	/// </summary>
	public interface IFieldCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IField>
	{
		/// <summary>
		/// Returns the element with the specified name.
		/// </summary>
		/// <param name="shortName">ShortName of the element to retrieve.</param>
		/// <returns>The element of null if no element with the specified name is found.</returns>
		IField this[string shortName]
		{
			// The setter replaces the element stored under the given short name.
			get;
			set;
		}

		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		/// <param name="shortName">ShortName of the new element.</param>
		IField AddNew(
			string shortName = null);
		#endregion
	}
}
