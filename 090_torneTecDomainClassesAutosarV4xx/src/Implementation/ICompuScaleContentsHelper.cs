/*
 * Lazily builds and caches the descriptor for the ICompuScaleContents interface, which declares no
 * properties of its own. It only names itself and IAutosarObjectHelper as realized interfaces.
 * ICompuScaleConstantContentsHelper and ICompuScaleRationalFormulaHelper add this descriptor to
 * their own interface lists.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICompuScaleContentsHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ICompuScaleContents));
					_typeDescriptor.XsdName= @"ICompuScaleContents";
					_typeDescriptor.QualifiedName = @"CompuScaleContents";
					_typeDescriptor.Description = @"This abstract meta-class represents the content of one particular scale.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleContentsHelper.TypeDescriptor);
					// No property descriptors are created here, unlike in the helpers of the types
					// that realize this interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					                                                        
               }
            return _typeDescriptor;
       }
    }
}
}
