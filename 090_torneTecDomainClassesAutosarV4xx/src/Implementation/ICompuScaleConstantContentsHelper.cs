using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Builds and caches the metadata that editors and serializers use to handle
	/// ICompuScaleConstantContents generically. It is built once on first access and reused
	/// afterwards.
	/// </summary>
	public class ICompuScaleConstantContentsHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ICompuScaleConstantContents));
					_typeDescriptor.XsdName= @"ICompuScaleConstantContents";
					_typeDescriptor.QualifiedName = @"CompuScaleConstantContents";
					_typeDescriptor.Description = @"This meta-class represents the fact that a particular scale of the computation method is constant.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleConstantContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					     
					// Create Child Property Description
					IPropertyDescriptor pdCompuConst = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property CompuConst of class ICompuScaleConstantContents			
					//!!!Code-Generator specific code - do not play with it
					pdCompuConst.Name = @"CompuConst";
					pdCompuConst.XsdName= @"COMPU-CONST";
					pdCompuConst.QualifiedName = @"CompuScaleConstantContents.compuConst";
					pdCompuConst.Description = @"This represents the fact that the scale is a constant. The use case is mainly a non interpolated scale. It is a simplification of the fact that a constant scale can also be expressed as rational function of order 0.";
					// Set Value for the Type of CompuConst
					//!!!Code-Generator specific code - do not play with it
					pdCompuConst.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuConstHelper.TypeDescriptor);
					// With a lower bound of 0 the COMPU-CONST child may be absent, and with an
					// upper bound of 1 it may appear at most once.
					pdCompuConst.LowerMultiplicity = 0;
					pdCompuConst.UpperMultiplicity = 1;
					pdCompuConst.LifeCycleStatus = "valid";								
               }
            return _typeDescriptor;
       }
    }
}
}
