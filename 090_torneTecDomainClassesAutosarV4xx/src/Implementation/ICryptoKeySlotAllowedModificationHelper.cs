/*
 * Lazily builds the cached metadata record for ICryptoKeySlotAllowedModification, an interface
 * type whose realized list holds only itself and the Foundation IAutosarObjectHelper. It then
 * appends four property descriptors. Each one is created through PropertyDescriptors.AddNew and
 * given a name, schema element name, qualified name, description, multiplicity and status. All
 * four are optional single values (0..1) and all carry the "candidate" status, which matches the
 * type's own status.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class restricts the allowed modification of a key stored in the key slot.
	/// </summary>
	public class ICryptoKeySlotAllowedModificationHelper
	{

		/// <summary>
		/// Gets type descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets type information descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// Builds on first access and caches the result in the static field, so every caller
			// shares one instance.
			get {
				// The object cast keeps this a reference null test.
				if (((object)_typeDescriptor == null)) {
					// Must run before the self entry below. That entry reads TypeDescriptor again,
					// and the nested read returns this object instead of rebuilding only because
					// the field is already set.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeySlotAllowedModification));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeySlotAllowedModification";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeySlotAllowedModification";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class restricts the allowed modification of a key stored in the key slot.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "candidate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotAllowedModificationHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// AddNew creates the entry inside the descriptor's own collection and returns
					// it, so the setters below edit the stored entry. Name is the .NET-style
					// member name and XsdName the upper-case hyphenated schema element.
					// QualifiedName joins the metamodel class name and the lower-camel attribute
					// name with a dot, as in
					// CryptoKeySlotAllowedModification.allowContentTypeChange. Lower bound 0 and
					// upper bound 1 make the attribute optional and single-valued.
					var allowContentTypeChangePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).Name = "AllowContentTypeChange";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).XsdName = "ALLOW-CONTENT-TYPE-CHANGE";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).QualifiedName = "CryptoKeySlotAllowedModification.allowContentTypeChange";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).Description = "This attribute describes whether the key content type can be changed (true) or not (false), " +
						"e.g. changing the key from symmetric to RSA. [LifeCycleStatus = CANDIDATE!!!]";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowContentTypeChangePropertyDescriptor)).LifeCycleStatus = "candidate";
					// The export flag follows the same pattern: optional, at most one value,
					// candidate status. None of these four attributes gets a TypeDescriptors
					// entry, unlike the reference-valued properties in ICryptoKeySlotDesignHelper.
					var exportabilityPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).Name = "Exportability";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).XsdName = "EXPORTABILITY";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).QualifiedName = "CryptoKeySlotAllowedModification.exportability";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).Description = "This attribute describes whether the key slot content is allowed to be exported or not" +
						". [LifeCycleStatus = CANDIDATE!!!]";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(exportabilityPropertyDescriptor)).LifeCycleStatus = "candidate";
					// Upper limit on the number of updates. Its description ties it to
					// RestrictUpdate below: the limit applies when RestrictUpdate is true, and
					// false places no restriction. The descriptor records that link only as text,
					// and nothing here enforces it.
					var maxNumberOfAllowedUpdatesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).Name = "MaxNumberOfAllowedUpdates";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).XsdName = "MAX-NUMBER-OF-ALLOWED-UPDATES";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).QualifiedName = "CryptoKeySlotAllowedModification.maxNumberOfAllowedUpdates";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).Description = "This attribute describes the maximum updates that are allowed to the slot. [LifeC" +
						"ycleStatus = CANDIDATE!!!]";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(maxNumberOfAllowedUpdatesPropertyDescriptor)).LifeCycleStatus = "candidate";
					// Each of the four descriptions repeats the candidate status in its text.
					// LifeCycleStatus also carries it as a separate value that code can read.
					var restrictUpdatePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).Name = "RestrictUpdate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).XsdName = "RESTRICT-UPDATE";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).QualifiedName = "CryptoKeySlotAllowedModification.restrictUpdate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).Description = "This attribute defines whether restrictions on the number of updates are defined or" +
						" not. * false: no restriction is placed on the number of updates. * true:" +
						" restrictions are placed on the number of updates with the attribute maxNumberOfAll" +
						"owedUpdates. [LifeCycleStatus = CANDIDATE!!!]";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(restrictUpdatePropertyDescriptor)).LifeCycleStatus = "candidate";
				}
				// Later calls skip the whole block and return the instance with its four
				// properties already attached.
				return _typeDescriptor;
			}
		}
	}
}
