#region Disable compiler warnings

// Field or property is never used
#pragma warning disable 169

// The Field <field name> is never assigned to
#pragma warning disable 649

// Non-nullable field is uninitialized
#pragma warning disable 8618

// Dereference of a possibly null reference
#pragma warning disable 8602

#endregion

using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEthTpConfigHelper

	/// <summary>
	/// Builds and caches the ITypeDescriptor for IEthTpConfig, which realizes a long chain of
	/// interfaces and holds one unbounded list of connections.
	/// </summary>
	public class IEthTpConfigHelper
    {

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IEthTpConfig));
						_typeDescriptor.XsdName = "IEthTpConfig";
						_typeDescriptor.QualifiedName = "EthTpConfig";
						_typeDescriptor.Description = "This element defines which PduTriggerings shall be handled using \"TP\" semantics.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// The self-reference resolves to the instance assigned above, because the
						// getter sees a non-null field when re-entered.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// Eleven Add calls in all list this type first and then ten other
						// descriptors. Each other helper's getter builds its descriptor if needed,
						// so the first read here can build a whole tree of descriptors.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "TpConnections";
						propertyDescriptor1.XsdName = "TP-CONNECTIONS";
						// Name is the plural TpConnections while QualifiedName uses the singular
						// role tpConnection. These are separate strings, and changing one does not
						// change the other.
						propertyDescriptor1.QualifiedName = "EthTpConfig.tpConnection";
						propertyDescriptor1.Description = "Senders and receivers of SOME/IP TP messages.";
						// Links the property to IEthTpConnectionHelper's descriptor, so the first
						// read of this getter also builds that one.
						propertyDescriptor1.TypeDescriptors.Add(IEthTpConnectionHelper.TypeDescriptor);
						propertyDescriptor1.LowerMultiplicity = ((Int32)0);
						// Int32.MaxValue as the upper bound marks an unbounded list, and lower 0
						// allows the list to be empty.
						propertyDescriptor1.UpperMultiplicity = ((Int32)Int32.MaxValue);
						propertyDescriptor1.LifeCycleStatus = @"valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEthTpConfigHelper
}
