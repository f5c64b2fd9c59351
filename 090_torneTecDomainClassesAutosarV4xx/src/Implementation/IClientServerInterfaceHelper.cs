/*
 * Creates and caches the metadata descriptor for the client/server interface type on first use.
 * The descriptor holds its names, description and valid status, the list of descriptors it
 * realizes, and two unbounded collection properties, one for operations and one for possible
 * application errors. The first read of TypeDescriptor fills the field and, through each Add call,
 * triggers the first build of every helper descriptor it names. Later reads return the cached
 * instance unchanged. The object-reference helper's Dest property points at this descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerInterfaceHelper
	/// <summary>
	/// A client/server interface declares a number of operations that can be invoked on a server by a client.
	/// </summary>
	public class IClientServerInterfaceHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The ITypeDescriptor for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check is the only guard: once the field is set, it is returned as is
				// and nothing below runs again.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerInterface));
					_typeDescriptor.XsdName = "IClientServerInterface";
					_typeDescriptor.QualifiedName = "ClientServerInterface";
					_typeDescriptor.Description = "A client/server interface declares a number of operations that can be invoked on a server by a client.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was assigned just above, so this recursive read returns the
					// instance under construction, and the descriptor lists itself first among the
					// types it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					// Each Add reads another helper's static property, which builds that helper's
					// descriptor the first time it is read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOperations = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorOperations.Name = "Operations";
					propertyDescriptorOperations.XsdName = "OPERATIONS";
					propertyDescriptorOperations.QualifiedName = "ClientServerInterface.operation";
					propertyDescriptorOperations.Description = "ClientServerOperation(s) of this ClientServerInterface.";
					propertyDescriptorOperations.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
					propertyDescriptorOperations.LowerMultiplicity = 0;
					propertyDescriptorOperations.UpperMultiplicity = int.MaxValue;
					// Operations may be split across several files. The split key combines two
					// paths, the operation's shortName and its variation point's shortLabel,
					// separated by a comma.
					propertyDescriptorOperations.IsSplitable = true;
					propertyDescriptorOperations.Splitkey = "operation.shortName, operation.variationPoint.shortLabel";
					// Only the operations property carries a latest binding time; the
					// possible-errors property below sets none.
					propertyDescriptorOperations.LatestBindingTime = "blueprintDerivationTime";
					propertyDescriptorOperations.LifeCycleStatus = "valid";


					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPossibleErrors = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorPossibleErrors.Name = "PossibleErrors";
					propertyDescriptorPossibleErrors.XsdName = "POSSIBLE-ERRORS";
					propertyDescriptorPossibleErrors.QualifiedName = "ClientServerInterface.possibleError";
					propertyDescriptorPossibleErrors.Description = "Application errors that are defined as part of this interface.";
					propertyDescriptorPossibleErrors.TypeDescriptors.Add(IApplicationErrorHelper.TypeDescriptor);
					// Possible errors range from none to unbounded but, unlike operations, are not
					// marked splitable and carry no split key.
					propertyDescriptorPossibleErrors.LowerMultiplicity = 0;
					propertyDescriptorPossibleErrors.UpperMultiplicity = int.MaxValue;
					propertyDescriptorPossibleErrors.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
