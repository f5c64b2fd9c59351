using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes a scale whose computation is a rational term. It is the sibling of the constant
	/// contents under CompuScaleContents.
	/// </summary>
	public class ICompuScaleRationalFormulaHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ICompuScaleRationalFormula));
					_typeDescriptor.XsdName= @"ICompuScaleRationalFormula";
					_typeDescriptor.QualifiedName = @"CompuScaleRationalFormula";
					_typeDescriptor.Description = @"This meta-class represents the fact that the computation in this scale is represented as rational term.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleRationalFormulaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					                         
					// Create Child Property Description
					IPropertyDescriptor pdCompuRationalCoeffs = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property CompuRationalCoeffs of class ICompuScaleRationalFormula			
					//!!!Code-Generator specific code - do not play with it
					pdCompuRationalCoeffs.Name = @"CompuRationalCoeffs";
					pdCompuRationalCoeffs.XsdName= @"COMPU-RATIONAL-COEFFS";
					pdCompuRationalCoeffs.QualifiedName = @"CompuScaleRationalFormula.compuRationalCoeffs";
					pdCompuRationalCoeffs.Description = @"This specifies the coefficients of the rational formula.";
					// Set Value for the Type of CompuRationalCoeffs
					//!!!Code-Generator specific code - do not play with it
					pdCompuRationalCoeffs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuRationalCoeffsHelper.TypeDescriptor);
					// A lower bound of 0 means a scale of this kind can carry no coefficients
					// element at all.
					pdCompuRationalCoeffs.LowerMultiplicity = 0;
					pdCompuRationalCoeffs.UpperMultiplicity = 1;
					pdCompuRationalCoeffs.LifeCycleStatus = "valid";								
               }
            return _typeDescriptor;
       }
    }
}
}
