/*
 * Lazily builds and caches the metadata descriptor for ITimingExtension_TimingDescription, the
 * choice interface whose description names the 23 element types a timing description may hold. The
 * descriptor records names, description, interface flag, status and eight realized interface
 * descriptors, but no property descriptors. The first read builds it and later reads return the
 * cache.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using AutosarBase = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary/>
	public class ITimingExtension_TimingDescriptionHelper
	{	
		#region Implementation

		/// <summary>
		/// Null until the first read; never reset here, so all callers share one instance.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary/>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Diagnostics.DebuggerStepThrough]
			get
			{

				if (_typeDescriptor == null)
				{
					// The field is assigned before any nested getter runs, so the self reference
					// below returns this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingExtension_TimingDescription));
					_typeDescriptor.XsdName = "ITimingExtension_TimingDescription";
					// XsdName and QualifiedName are identical here, unlike ITimingExtension, whose
					// qualified name drops the leading I.
					_typeDescriptor.QualifiedName = "ITimingExtension_TimingDescription";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     TdEventBswInternalBehavior     TdEventBswModeDeclaration     TdEventBswModule     TdEventComplex     TdEventFrClusterCycleStart     TdEventFrame     TdEventFrameEthernet     TdEventIPdu     TdEventISignal     TdEventModeDeclaration     TdEventOperation     TdEventServiceInstanceDiscovery     TdEventServiceInstanceEvent     TdEventServiceInstanceField     TdEventServiceInstanceMethod     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference     TdEventTrigger     TdEventTtCanCycleStart     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference     TimingDescriptionEventChain";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The recursive read returns the partly built instance, so the descriptor
					// lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ITimingDescription comes second, ahead of the shared identifiable and
					// referrable chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}

		#endregion Implementation
	} // ITimingExtension_TimingDescriptionHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
