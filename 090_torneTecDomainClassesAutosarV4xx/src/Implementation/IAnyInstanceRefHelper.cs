/*
 * Lazily builds and caches the descriptor for IAnyInstanceRef, describing an instance reference as
 * an ordered path of context elements plus one required target. Both properties take the
 * IAtpFeatureObjectRefHelper descriptor as their type. The first read does the build, including
 * the builds of any helpers it reads, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAnyInstanceRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the lists are filled, so re-entrant reads during the build
					// return this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IAnyInstanceRef));
					
					_typeDescriptor.XsdName = @"IAnyInstanceRef";
					
					_typeDescriptor.QualifiedName = @"AnyInstanceRef";
					_typeDescriptor.Description = "Describes a reference to any instance in an AUTOSAR model. This is the most generic form of an instance ref. Refer to the superclass notes for more details.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "ContextElementRefs";
							// Name is plural while XsdName is the singular CONTEXT-ELEMENT-REF.
							_dummy.XsdName = @"CONTEXT-ELEMENT-REF";
							_dummy.QualifiedName = @"AnyInstanceRef.contextElement";
							_dummy.Description = "This is one step in the navigation path specified by the instance ref.";
							_dummy.TypeDescriptors.Add(IAtpFeatureObjectRefHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							// With 0..int.MaxValue and IsOrdered set, the path may have any number
							// of steps, including none, and their order is kept: steps A then B
							// are recorded differently from B then A.
							_dummy.UpperMultiplicity = int.MaxValue;
							_dummy.IsOrdered = true;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "TargetRef";
							_dummy.XsdName = @"TARGET-REF";
							_dummy.QualifiedName = @"AnyInstanceRef.target";
							_dummy.Description = "This is the target of the instance ref.";
							_dummy.TypeDescriptors.Add(IAtpFeatureObjectRefHelper.TypeDescriptor);
							// TargetRef is 1..1, so unlike the context path it must be present
							// exactly once.
							_dummy.LowerMultiplicity = 1;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				return _typeDescriptor;
			}
		}

	}
}
