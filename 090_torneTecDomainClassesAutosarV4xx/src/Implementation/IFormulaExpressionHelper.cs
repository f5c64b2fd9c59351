/*
 * Builds and caches a descriptor for the formula-expression interface type that carries names, a
 * description and two realized interfaces but declares no property descriptors at all.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IFormulaExpressionHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The first read creates and fills the descriptor. Every later read skips straight
                // to the return and gets the same object.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFormulaExpression));
				    _typeDescriptor.XsdName = @"IFormulaExpression";
				    _typeDescriptor.QualifiedName = @"FormulaExpression";
				    _typeDescriptor.Description = @"This class represents the syntax of the formula language. The class is modeled as an abstract class in order to be specialized into particular use cases. For each use case the referable objects might be specified in the specialization.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This adds the descriptor to its own realized-interface list through the
                    // getter. At this point the getter returns the field assigned three statements
                    // above instead of building a second instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
