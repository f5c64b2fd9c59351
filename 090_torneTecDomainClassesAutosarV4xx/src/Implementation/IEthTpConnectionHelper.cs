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
	#region IEthTpConnectionHelper

	/// <summary>
	/// Builds and caches the ITypeDescriptor for IEthTpConnection, holding a single unbounded list
	/// of PduTriggering references.
	/// </summary>
	public class IEthTpConnectionHelper
    {

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IEthTpConnection));
						_typeDescriptor.XsdName = "IEthTpConnection";
						_typeDescriptor.QualifiedName = "EthTpConnection";
						_typeDescriptor.Description = "A connection identifies which PduTriggerings shall be handled using the \"TP\" semantics.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// Returns this same instance because the field was set above. The realized
						// list has three entries: itself, ITpConnection and the Foundation
						// IAutosarObject descriptor.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "TpSduRefs";
						propertyDescriptor1.XsdName = "TP-SDU-REFS";
						// Name TpSduRefs maps to XsdName TP-SDU-REFS, but the QualifiedName drops
						// the Refs suffix and ends in tpSdu.
						propertyDescriptor1.QualifiedName = "EthTpConnection.tpSdu";
						propertyDescriptor1.Description = "Reference to a PduTriggering that shall be transported using the \"TP\" semantics.";
						// The element type is the descriptor returned by
						// IPduTriggeringObjectRefHelper, built on demand if it is not cached yet.
						propertyDescriptor1.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
						propertyDescriptor1.LowerMultiplicity = ((Int32)0);
						// Bounds 0..Int32.MaxValue allow any number of entries, including none.
						propertyDescriptor1.UpperMultiplicity = ((Int32)Int32.MaxValue);
						propertyDescriptor1.LifeCycleStatus = @"valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEthTpConnectionHelper
}
