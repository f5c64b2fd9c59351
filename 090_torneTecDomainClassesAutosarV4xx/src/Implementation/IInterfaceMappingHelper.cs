/*
 * Lazily builds and caches the descriptor of the interface mapping type, which collects event,
 * field, fire-and-forget and method mappings. The realized-interface list runs from the type
 * itself through GalroDorElementHelper and the packageable, collectable, identifiable and
 * referrable chain, down to the base object and variation point interfaces. Each of the four
 * properties is an open-ended collection limited to one element type taken from the matching
 * mapping helper, and none of them is marked splitable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class collects the mappings of elements of a single ServiceInterface to PortInterface elements of the AUTOSAR Classic Platform.
	/// </summary>
	public class IInterfaceMappingHelper
	{
		/// <summary>
		/// Null until the first read; after that it holds the shared descriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Set before the realized-interface list is filled, so the self-read in the
					// next block returns this object and does not recurse.
					_typeDescriptor = new TypeDescriptor(  typeof(IInterfaceMapping ) );
					_typeDescriptor.XsdName = "IInterfaceMapping";
					_typeDescriptor.QualifiedName = "InterfaceMapping";
					_typeDescriptor.Description = "This meta-class collects the mappings of elements of "+
						"a single ServiceInterface to PortInterface elements of the AUTOSAR Classic Platform.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Each entry is read from that interface's own helper, so those descriptors
					// are obtained before this one is finished.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					
					// AddNew yields the property descriptor that the following lines fill in.
					IPropertyDescriptor eventMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					eventMappings.Name = "EventMappings";
					eventMappings.XsdName = "EVENT-MAPPINGS";
					eventMappings.QualifiedName = "InterfaceMapping.eventMapping";
					eventMappings.Description = "Mapping of a VariableDataPrototype in a "+
						"SenderReceiverInterface to an Event in a ServiceInterface.";
					eventMappings.TypeDescriptors.Add( IEventMappingHelper.TypeDescriptor );
					// 0 to int.MaxValue: any number of event mappings, including none.
					eventMappings.LowerMultiplicity = 0;
					eventMappings.UpperMultiplicity = int.MaxValue;
					eventMappings.LifeCycleStatus = "valid";

					IPropertyDescriptor fieldMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					fieldMappings.Name = "FieldMappings";
					fieldMappings.XsdName = "FIELD-MAPPINGS";
					fieldMappings.QualifiedName = "InterfaceMapping.fieldMapping";
					fieldMappings.Description = "Mapping of a Field in a ServiceInterface to "+
						"ClientServerOperations that represent the getter and setter methods and "+
						"to a VariableDataPrototype that represents the notifier in the Field.";
					// Only field mapping items are allowed here. Like the other three collections,
					// it has no lower bound and no fixed upper bound.
					fieldMappings.TypeDescriptors.Add( IFieldMappingHelper.TypeDescriptor );
					fieldMappings.LowerMultiplicity = 0;
					fieldMappings.UpperMultiplicity = int.MaxValue;
					fieldMappings.LifeCycleStatus = "valid";

					IPropertyDescriptor fireAndForgetMethodMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					fireAndForgetMethodMappings.Name = "FireAndForgetMethodMappings";
					fireAndForgetMethodMappings.XsdName = "FIRE-AND-FORGET-METHOD-MAPPINGS";
					fireAndForgetMethodMappings.QualifiedName = "InterfaceMapping.fireAndForgetMethodMapping";
					// "&amp;" is kept escaped in the description text, just as "&lt;" and "&gt;"
					// are elsewhere.
					fireAndForgetMethodMappings.Description = "Mapping of a Fire&amp;Forget Method that is located in "+
						"a ServiceInterface to a VariableDataPrototype in a SenderReceiverInterface or "+
						"to a Trigger in a TriggerInterface.";
					// A single element type for fire-and-forget mappings, taken from
					// IFireAndForgetMethodMappingHelper.
					fireAndForgetMethodMappings.TypeDescriptors.Add( IFireAndForgetMethodMappingHelper.TypeDescriptor );
					fireAndForgetMethodMappings.LowerMultiplicity = 0;
					fireAndForgetMethodMappings.UpperMultiplicity = int.MaxValue;
					fireAndForgetMethodMappings.LifeCycleStatus = "valid";

					IPropertyDescriptor methodMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					methodMappings.Name = "MethodMappings";
					methodMappings.XsdName = "METHOD-MAPPINGS";
					methodMappings.QualifiedName = "InterfaceMapping.methodMapping";
					methodMappings.Description = "Mapping of a ClientServerOperation in a "+
						"ClientServerInterface to a Method in a ServiceInterface.";
					// Method mappings follow the same zero-to-unbounded pattern as the other three
					// collections.
					methodMappings.TypeDescriptors.Add( IMethodMappingHelper.TypeDescriptor );
					methodMappings.LowerMultiplicity = 0;
					methodMappings.UpperMultiplicity = int.MaxValue;
					methodMappings.LifeCycleStatus = "valid";
				}
				// Later reads skip construction and return the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
