/*
 * Lazily builds and caches the descriptor of the timing-event refinement interface, in the same
 * way as the RTE event props helper. Reading IInstantiationRteEventPropsHelper.TypeDescriptor here
 * puts the general RTE event props descriptor among this type's realized interfaces, and builds it
 * first if nothing has read it yet. The only property of its own is an optional period.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class represents the ability to refine a timing event for particular instances of a software component. This approach supports an instance specific timing.
	/// </summary>
	public class IInstantiationTimingEventPropsHelper
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(  typeof(IInstantiationTimingEventProps ) );
					_typeDescriptor.XsdName = "IInstantiationTimingEventProps";
					_typeDescriptor.QualifiedName = "InstantiationTimingEventProps";
					_typeDescriptor.Description = "This meta-class represents the ability to refine a "+
						"timing event for particular instances of a software component. "+
						"This approach supports an instance specific timing.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Returns the half-built descriptor, because the field was already set above,
					// so the type lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IInstantiationRteEventPropsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					
					IPropertyDescriptor period = _typeDescriptor.PropertyDescriptors.AddNew();
					period.Name = "Period";
					period.XsdName = "PERIOD";
					period.QualifiedName = "InstantiationTimingEventProps.period";
					period.Description = "This attribute represents the value of the refined activation period.";
					// 0 to 1: the refined period may be left out.
					period.LowerMultiplicity = 0;
					period.UpperMultiplicity = 1;
					period.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
