/*
 * Builds one shared metadata descriptor for the ITlvDataIdDefinition interface the first time it
 * is asked for, and returns that same instance on later reads. The getter first creates the
 * descriptor and stores it in the static field. It then sets the names, description and status,
 * and links the descriptor to the interfaces it realizes. Last, it appends four optional,
 * single-valued properties: an id that counts toward identity, and three references to other model
 * elements. ITlvDataIdDefinitionSetHelper reads this descriptor through the same property to
 * describe what its collection may hold.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITlvDataIdDefinition. 
	/// </summary>
	public class ITlvDataIdDefinitionHelper
	{
			
		/// <summary>
		/// Cache for the descriptor. It is null until the first read of TypeDescriptor, and after
		/// that it holds the instance that each later read returns.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The whole build below runs only while the cache is empty, so the setup work is
				// done once.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other helper is read. A nested read of this
					// TypeDescriptor during the build, including the one a few lines below,
					// therefore finds a non-null field and gets the partly built instance instead
					// of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITlvDataIdDefinition));
					_typeDescriptor.XsdName = "ITlvDataIdDefinition";
					_typeDescriptor.QualifiedName = "TlvDataIdDefinition";
					_typeDescriptor.Description = @"This meta-class represents the ability to define the tlvDataId.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 // This reads this class's own TypeDescriptor property. Because the field is
					 // already set, it yields the descriptor under construction, so the type lists
					 // itself first among its realized interfaces.
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					// Reading another helper's TypeDescriptor may run that helper's own one-time
					// build before its descriptor is appended here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		
					#region Add all properties

					#region Id
		
					{
						// AddNew appends a fresh property descriptor to this type and returns it
						// for filling in. Each property sits in its own brace block so that the
						// local name propertyDescriptor can be declared again in the next block.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"Id";
						propertyDescriptor.XsdName = @"ID";
						propertyDescriptor.QualifiedName = @"TlvDataIdDefinition.id";
						propertyDescriptor.Description = @"This attribute represents the definition of the value of the TlvDataId";
						// A lower bound of 0 and an upper bound of 1 make the id optional and
						// single-valued.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						// Of the four properties here, only Id is flagged as an identity
						// contributor. The split key in ITlvDataIdDefinitionSetHelper names this
						// id.
						propertyDescriptor.IsIdentityContributor = true;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // Id

					#region TlvArgumentRef
		
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"TlvArgumentRef";
						propertyDescriptor.XsdName = @"TLV-ARGUMENT-REF";
						propertyDescriptor.QualifiedName = @"TlvDataIdDefinition.tlvArgument";
						propertyDescriptor.Description = @"This reference assigns a tlvDataId to a given argument of a ClientServerOperation.";
						// Unlike Id, each reference property gets a type descriptor for its
						// allowed target reference type, here the one built by
						// IArgumentDataPrototypeObjectRefHelper.
						propertyDescriptor.TypeDescriptors.Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
		
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // TlvArgumentRef

					#region TlvImplementationDataTypeElementRef
		
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"TlvImplementationDataTypeElementRef";
						propertyDescriptor.XsdName = @"TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";
						propertyDescriptor.QualifiedName = @"TlvDataIdDefinition.tlvImplementationDataTypeElement";
						propertyDescriptor.Description = @"This reference associates the definition of a TLV data id with a given AbstractImplementationDataTypeElement.";
						// This follows the same optional-reference pattern, with the target type
						// taken from IAbstractImplementationDataTypeElementObjectRefHelper.
						propertyDescriptor.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
		
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // TlvImplementationDataTypeElementRef

					#region TlvRecordElementRef
		
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"TlvRecordElementRef";
						propertyDescriptor.XsdName = @"TLV-RECORD-ELEMENT-REF";
						propertyDescriptor.QualifiedName = @"TlvDataIdDefinition.tlvRecordElement";
						propertyDescriptor.Description = @"This reference associates the definition of a TLV data id with a given ApplicationRecordElement.";
						// This is the third optional reference; its target type comes from
						// IApplicationRecordElementObjectRefHelper.
						propertyDescriptor.TypeDescriptors.Add(IApplicationRecordElementObjectRefHelper.TypeDescriptor);
		
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // TlvRecordElementRef

					#endregion // Add all properties
				}
				// On the first call this returns the fully populated descriptor; during a
				// reentrant read inside the build it may still be partial.
				return _typeDescriptor;
			}
		}
	}
}
