/*
 * Builds the metadata descriptor for IServerComSpec on first read and caches it for all later
 * reads. It records three realized interface descriptors and five properties. Three of them are
 * optional single references: GetterRef, OperationRef and SetterRef. QueueLength is an optional
 * scalar. TransformationComSpecPropss is an unbounded list whose elements may be of either of two
 * descriptor types. Each helper whose TypeDescriptor is read here builds its own descriptor lazily
 * on that read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface IServerComSpec.
	/// </summary>
	public  class IServerComSpecHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface IServerComSpec.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					// Assigning the field first means a read that comes back to this helper during
					// the build returns the partial descriptor instead of creating a second one.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServerComSpec));
					_typeDescriptor.XsdName = @"IServerComSpec";
					_typeDescriptor.QualifiedName = @"ServerComSpec";
					_typeDescriptor.Description = @"begin restrict to CP Communication attributes for a server port (PPortPrototype and ClientServerInterface). end restrict to CP begin restrict to AP Server-specific communication attributes (PPortPrototype typed by ServiceInterface) that are relevant for methods and field getters and setters. end restrict to AP";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Because the field is already non-null, this self-entry does not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServerComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"GetterRef";
						propDescriptor.XsdName = @"GETTER-REF";
						propDescriptor.QualifiedName = @"ServerComSpec.getter";
						propDescriptor.Description = @"The existence of this reference indicates that the ServerComSpec refers to the getter of a Field.";
						// GetterRef and SetterRef are both typed by the field object-reference
						// descriptor, and both are optional.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldObjectRefHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"OperationRef";
						propDescriptor.XsdName = @"OPERATION-REF";
						propDescriptor.QualifiedName = @"ServerComSpec.operation";
						propDescriptor.Description = @"Operation these communication attributes apply to.";
						// OperationRef is typed by the client-server operation reference
						// descriptor and may be absent.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"QueueLength";
						propDescriptor.XsdName = @"QUEUE-LENGTH";
						propDescriptor.QualifiedName = @"ServerComSpec.queueLength";
						propDescriptor.Description = @"begin restrict to CP Length of call queue on the server side. The queue is implemented by the RTE. The value shall be greater or equal to 1. Setting the value of queueLength to 1 implies that incoming requests are rejected while another request that arrived earlier is being processed. end restrict to CP begin restrict to AP Length of call queue on the server side. end restrict to AP";
						// The minimum of 1 mentioned in the description exists only as text. This
						// code records just the 0..1 multiplicity and no value range, and no type
						// descriptor is attached.
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"SetterRef";
						propDescriptor.XsdName = @"SETTER-REF";
						propDescriptor.QualifiedName = @"ServerComSpec.setter";
						propDescriptor.Description = @"The existence of this reference indicates that the ServerComSpec refers to the setter of a Field.";
						// This uses the same descriptor as GetterRef, so both properties share one
						// cached field-reference descriptor object.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldObjectRefHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name and XsdName are separate literals from QualifiedName, which uses
						// the singular form, so changing one does not change the others.
						propDescriptor.Name = @"TransformationComSpecPropss";
						propDescriptor.XsdName = @"TRANSFORMATION-COM-SPEC-PROPSS";
						propDescriptor.QualifiedName = @"ServerComSpec.transformationComSpecProps";
						propDescriptor.Description = @"This references the TransformationComSpecProps which define port-specific configuration for data transformation.";
						// Two type descriptors are added, so list elements may be of either type.
						// These are the same two types named in the description of
						// IServerComSpec_TransformationComSpecProps.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEndToEndTransformationComSpecPropsHelper.TypeDescriptor);
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedTransformationComSpecPropsHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						// A lower bound of 0 and an upper bound of int.MaxValue allow an empty
						// list or any number of entries.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(int.MaxValue);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
