/*
 * Builds, on first access, the descriptor for the conditional McGroupDataRefSet entry, which adds
 * no property slots of its own. Its shape comes only from the realized descriptors listed: itself,
 * the content descriptor, the AUTOSAR object base and the variation-point base.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
	public class IMcGroupDataRefSetConditionalHelper
    {
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcGroupDataRefSetConditional) );
					_typeDescriptor.XsdName = "IMcGroupDataRefSetConditional";
					_typeDescriptor.QualifiedName = "McGroupDataRefSetConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			// Reading the content helper here builds that descriptor, with its two reference
			// lists, if it does not exist yet.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupDataRefSetContentHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
				}
				return _typeDescriptor;
			}
		}
		
    }
}
