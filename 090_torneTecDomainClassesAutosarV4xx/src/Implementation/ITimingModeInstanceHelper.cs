/*
 * Builds and caches the shared descriptor for ITimingModeInstance. That descriptor is the element
 * type of the TimingModes list in the timing extension resource descriptor and the DEST target of
 * the timing mode object reference. Besides the common referrable interfaces, it realizes
 * IHasVariationPoint. It declares one optional property whose value can be either of two instance
 * reference types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ITimingModeInstanceHelper
	{
		/// <summary>
		/// Shared by all reads; stays null until the first build.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the self-add below, so the re-entered read
					// returns this object rather than looping.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingModeInstance));
					_typeDescriptor.XsdName = "ITimingModeInstance";
					_typeDescriptor.QualifiedName = "TimingModeInstance";
					_typeDescriptor.Description = "This class specifies the mode declaration to be checked in a specific instance of a mode declaration group. This is used in a timing condition formula as an operand of the unary timing function TIMEX_modeActive to check whether the mode declaration is active at the point in time this expression is evaluated.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
					////////////// Properties
					{  // ModeInstance
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						childDescriptor.Name = "ModeInstance";
						childDescriptor.XsdName = "MODE-INSTANCE";
						childDescriptor.QualifiedName = "TimingModeInstance.modeInstance";
						childDescriptor.Description = "This refers to a specific mode declaration in the given context.";
						// Two type descriptors on one property let its single value be either a
						// ModeInBswInstanceRef or a ModeInSwcInstanceRef. These are the same two
						// types that the ITimingModeInstance_ModeInstance descriptor names as
						// valid elements.
						childDescriptor.TypeDescriptors.Add(IModeInBswInstanceRefHelper.TypeDescriptor);
						childDescriptor.TypeDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor);
						childDescriptor.LowerMultiplicity = 0;
						// With a lower bound of 0 and an upper bound of 1, the mode instance is
						// optional and holds at most one value rather than a list.
						childDescriptor.UpperMultiplicity = 1;
						childDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
