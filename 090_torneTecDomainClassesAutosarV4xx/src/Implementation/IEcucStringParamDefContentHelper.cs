/*
 * Uses the same lazily cached descriptor pattern for the content string parameter definition
 * interface, but lists one more realized interface: the conditional descriptor from the
 * neighbouring helper. Reading this property can therefore trigger the conditional helper's own
 * first-time build. The two caches stay independent static fields.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucStringParamDefContentHelper type
	/// </summary>
	public class IEcucStringParamDefContentHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucStringParamDefContentHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field means no descriptor exists yet; once it is set, later reads skip
				// straight to the return and get the same instance.
				if (IEcucStringParamDefContentHelper._typeDescriptor == null)
				{
					IEcucStringParamDefContentHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDefContent));
					IEcucStringParamDefContentHelper._typeDescriptor.XsdName = "IEcucStringParamDefContent";
					// QualifiedName is the XsdName without its leading I; for example,
					// IEcucStringParamDefContent becomes EcucStringParamDefContent.
					IEcucStringParamDefContentHelper._typeDescriptor.QualifiedName = "EcucStringParamDefContent";
					IEcucStringParamDefContentHelper._typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					IEcucStringParamDefContentHelper._typeDescriptor.IsInterface = true;
					IEcucStringParamDefContentHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// The field was already set above, so this self-lookup returns the object
					// under construction. If the assignment were moved after these Add calls, the
					// getter would recurse until the stack overflows.
					IEcucStringParamDefContentHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefContentHelper.TypeDescriptor);
					// The order of the adds fixes the order of the realized list: self, then
					// conditional, then the abstract content, object and variation point
					// descriptors.
					IEcucStringParamDefContentHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefConditionalHelper.TypeDescriptor);
					IEcucStringParamDefContentHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
					IEcucStringParamDefContentHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IEcucStringParamDefContentHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				return IEcucStringParamDefContentHelper._typeDescriptor;
			}
		}
	}
}
