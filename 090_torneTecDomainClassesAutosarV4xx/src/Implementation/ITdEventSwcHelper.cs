/*
 * Builds the metadata for ITdEventSwc, the parent of software-component timing events. It is
 * created when first requested and kept in a static field. Unlike the service-instance
 * descriptors, it is marked "valid". Its only property is an optional component instance
 * reference. ITdEventSwcInternalBehaviorHelper adds this descriptor to its own realized
 * interfaces, so reading that helper first also builds this one.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Helper classes
	
    public class ITdEventSwcHelper
	{
		/// <summary>
		/// Null until first use. After that it holds the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first so that the self-reference below finds the
					// object under construction and does not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventSwc));
					_typeDescriptor.XsdName = "ITdEventSwc";
					_typeDescriptor.QualifiedName = "TDEventSwc";
					_typeDescriptor.Description = @"This is the abstract parent class to describe timing events at Software Component (SW-C) level.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with this descriptor itself, followed by
					// ITimingDescriptionEvent and its ancestors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor typeTdEventSwcHelperComponentIref = _typeDescriptor.PropertyDescriptors.AddNew();
					typeTdEventSwcHelperComponentIref.Name = "ComponentIref";
					typeTdEventSwcHelperComponentIref.XsdName = "COMPONENT-IREF";
					typeTdEventSwcHelperComponentIref.QualifiedName = "TDEventSwc.component";
					typeTdEventSwcHelperComponentIref.Description = @"The context for the scope of this timing event.";
					// The component is referenced through an in-composition instance reference
					// descriptor rather than a plain object reference.
					typeTdEventSwcHelperComponentIref.TypeDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor);
					// The reference is optional and holds at most one value.
					typeTdEventSwcHelperComponentIref.LowerMultiplicity = 0;
					typeTdEventSwcHelperComponentIref.UpperMultiplicity = 1;
					typeTdEventSwcHelperComponentIref.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor on every call.
				return _typeDescriptor;
			}
		}
	} // class ITdEventSwcHelper


	#endregion
} // namespace
