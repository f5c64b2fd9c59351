/*
 * Builds and caches the descriptor for the frame-mapping interface type, which realizes itself,
 * the root object interface and the variation-point interface. It declares three properties, each
 * optional and single-valued. The first is an introduction typed by the documentation-block
 * descriptor. The other two are source and target frame references that share the same
 * frame-triggering reference descriptor, so only their names, XSD names and qualified names tell
 * them apart.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IFrameMappingHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // Assigning the field first lets the self-reference below return this same
                // instance instead of building the descriptor again.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrameMapping));
				    _typeDescriptor.XsdName = @"IFrameMapping";
				    _typeDescriptor.QualifiedName = @"FrameMapping";
				    _typeDescriptor.Description = @"Maps the source frame to the target frame.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Introduction";
				        propDesc.XsdName = @"INTRODUCTION";
				        propDesc.QualifiedName = @"FrameMapping.introduction";
				        propDesc.Description = @"This represents introductory documentation about the frame mapping.";
                        // Reading the documentation-block helper's getter here builds that
                        // descriptor on first use if it has not been built yet.
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"SourceFrameRef";
				        propDesc.XsdName = @"SOURCE-FRAME-REF";
				        propDesc.QualifiedName = @"FrameMapping.sourceFrame";
				        propDesc.Description = @"Source destination of the referencing mapping.";
                        // Source and target both take the frame-triggering reference type with
                        // 0..1 bounds. At the descriptor level a mapping may therefore lack either
                        // end, or both.
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringObjectRefHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"TargetFrameRef";
				        propDesc.XsdName = @"TARGET-FRAME-REF";
				        propDesc.QualifiedName = @"FrameMapping.targetFrame";
				        propDesc.Description = @"Target destination of the referencing mapping.";
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringObjectRefHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
