/*
 * Lazily builds and caches one interface type descriptor for the conditional string parameter
 * definition type. The descriptor records its schema name, qualified name, description, interface
 * flag and lifecycle status, plus the interface descriptors it realizes. The static field is
 * shared state: the getter fills it on a read that finds it null and returns the cached object on
 * later reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucStringParamDefConditionalHelper type
	/// </summary>
	public class IEcucStringParamDefConditionalHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucStringParamDefConditionalHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (IEcucStringParamDefConditionalHelper._typeDescriptor == null)
				{
					// The field is assigned before any realized interface is added, so the
					// self-reference a few lines down returns this partly built object instead of
					// starting construction again without end.
					IEcucStringParamDefConditionalHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDefConditional));
					IEcucStringParamDefConditionalHelper._typeDescriptor.XsdName = "IEcucStringParamDefConditional";
					IEcucStringParamDefConditionalHelper._typeDescriptor.QualifiedName = "EcucStringParamDefConditional";
					IEcucStringParamDefConditionalHelper._typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					IEcucStringParamDefConditionalHelper._typeDescriptor.IsInterface = true;
					IEcucStringParamDefConditionalHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// The first entry is this type's own descriptor, read back through the
					// property. The later entries pull in other helpers' descriptors, each built
					// on its first use.
					IEcucStringParamDefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefConditionalHelper.TypeDescriptor);
					IEcucStringParamDefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
					IEcucStringParamDefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IEcucStringParamDefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				return IEcucStringParamDefConditionalHelper._typeDescriptor;
			}
		}
	}
}
