/*
 * Builds the descriptor of the instance-level RTE event refinement interface the first time
 * TypeDescriptor is read, then hands that same cached object to every later reader. The getter
 * sets the naming, description, interface flag and life-cycle status. It lists the realized
 * interfaces by reading other helpers' TypeDescriptor properties, then appends two optional
 * single-valued properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class represents the ability to refine the properties of RTEEvents for particular instances of a software component.
	/// </summary>
	public class IInstantiationRteEventPropsHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; from then on it holds the one descriptor
		/// all readers share.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set before any other step. The self-read below, and any helper
					// that reads this property back while it is being built, then gets this object
					// instead of starting construction again without end.
					_typeDescriptor = new TypeDescriptor(  typeof(IInstantiationRteEventProps ) );
					_typeDescriptor.XsdName = "IInstantiationRteEventProps";
					_typeDescriptor.QualifiedName = "InstantiationRTEEventProps";
					_typeDescriptor.Description = "This meta-class represents the ability to refine the "+
						"properties of RTEEvents for particular instances of a software component.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					
					IPropertyDescriptor refinedEventIref = _typeDescriptor.PropertyDescriptors.AddNew();
					refinedEventIref.Name = "RefinedEventIref";
					refinedEventIref.XsdName = "REFINED-EVENT-IREF";
					refinedEventIref.QualifiedName = "InstantiationRTEEventProps.refinedEvent";
					refinedEventIref.Description = "This instance ref denotes the Timing Event for which the "+
						"period shall be refined on an instance level.";
					refinedEventIref.TypeDescriptors.Add( IInstanceEventInCompositionInstanceRefHelper.TypeDescriptor );
					// 0 to 1: the instance ref may be missing or given once.
					refinedEventIref.LowerMultiplicity = 0;
					refinedEventIref.UpperMultiplicity = 1;
					refinedEventIref.LifeCycleStatus = "valid";

					IPropertyDescriptor shortLabel = _typeDescriptor.PropertyDescriptors.AddNew();
					shortLabel.Name = "ShortLabel";
					shortLabel.XsdName = "SHORT-LABEL";
					shortLabel.QualifiedName = "InstantiationRTEEventProps.shortLabel";
					shortLabel.Description = "The main purpose of the shortLabel is to contribute to "+
						"the splitkey of aggregations that are &lt;&lt;atpSplitable&gt;&gt;.";
					shortLabel.TypeDescriptors.Add( IIdentifierHelper.TypeDescriptor );
					shortLabel.LowerMultiplicity = 0;
					shortLabel.UpperMultiplicity = 1;
					// Flags the short label as part of the object's identity.
					shortLabel.IsIdentityContributor = true;
					shortLabel.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
