/*
 * Builds the metadata descriptor for the referrable-object interface the first time it is read,
 * then keeps it in a static field shared by every caller. The descriptor holds XSD and qualified
 * names, realized interfaces, and two property descriptors for UUID and short name. Other helpers,
 * such as the variable-instance and background-event helpers, read this TypeDescriptor when
 * filling their own realized-interface lists. Whichever of them is read first therefore also
 * causes this descriptor to be built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarReferrableObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IAutosarReferrableObject'.
	/// </summary>
	public class IAutosarReferrableObjectHelper
	{
		// Variables
		// ------------------------------------------------------------------	
		#region Variables


		private static ITypeDescriptor _typeDescriptor;


		#endregion


		// Properties
		// ------------------------------------------------------------------
		#region Properties


		/// <summary>
		/// Get the ITypeDescriptor object for 'IAutosarReferrableObject'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IAutosarReferrableObject'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Lazy initialization: only the first read takes this branch, and every later read
				// returns the cached instance unchanged.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other setup. The self-reference below
					// re-enters this getter, finds the field already non-null and gets this same
					// object back, so it does not recurse without end.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject));
					_typeDescriptor.XsdName = "IAutosarReferrableObject";
					_typeDescriptor.QualifiedName = "Referrable";
					_typeDescriptor.Description = "Common interface for all referrable objects in this namespace.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Re-enters the getter and receives the descriptor still under construction,
					// which is then added to its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Through the alias at the top of the file, this resolves to the object helper
					// in the Foundation implementation namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// IAutosarReferrableObject.Uuid
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					// No element type descriptor is attached to this property, unlike the
					// reference-typed properties in other helpers.
					pdesc.Name = "Uuid";
					pdesc.XsdName = "UUID";
					pdesc.QualifiedName = "Identifiable.uuid";
					pdesc.Description = "The purpose of this attribute is to provide a globally unique identifier for an instance of a meta-class. The values of this attribute should be globally unique strings prefixed by the type of identifier. For example, to include a DCE UUID as defined by The Open Group, the UUID would be preceded by \"DCE:\". The values of this attribute may be used to support merging of different AUTOSAR models. The form of the UUID (Universally Unique Identifier) is taken from a standard defined by the Open Group (was Open Software Foundation). This standard is widely used, including by Microsoft for COM (GUIDs) and by many companies for DCE, which is based on CORBA. The method for generating these 128-bit IDs is published in the standard and the effectiveness and uniqueness of the IDs is not in practice disputed. If the id namespace is omitted, DCE is assumed. An example is \"DCE:2fac1234-31f8-11b4-a222-08002b34c003\". The uuid attribute has no semantic meaning for an AUTOSAR model and there is no requirement for AUTOSAR tools to manage the timestamp.";
					// Multiplicity 0..1 makes the UUID optional and single-valued.
					pdesc.LowerMultiplicity = 0;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
					
					// IAutosarReferrableObject.ShortName
					pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "ShortName";
					pdesc.XsdName = "SHORT-NAME";
					pdesc.QualifiedName = "Referrable.shortName";
					pdesc.Description = "This specifies an identifying shortName for the object. It needs to be unique within its context and is intended for humans but even more for technical reference.";
					// Multiplicity 1..1 makes the short name required.
					pdesc.LowerMultiplicity = 1;
					pdesc.UpperMultiplicity = 1;
					// Marks the short name as part of the object's identity, a flag that is not
					// set on the UUID property above.
					pdesc.IsIdentityContributor = true;
					pdesc.LifeCycleStatus = "valid";
				}
				// On a re-entrant call made during construction, the object returned here is still
				// being filled in.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
