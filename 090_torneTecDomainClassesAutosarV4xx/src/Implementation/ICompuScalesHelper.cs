using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes the ordered list of scales that make up a stepwise computation method.
	/// </summary>
	public class ICompuScalesHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ICompuScales));
					_typeDescriptor.XsdName= @"ICompuScales";
					_typeDescriptor.QualifiedName = @"CompuScales";
					_typeDescriptor.Description = @"This meta-class represents the ability to stepwise express a computation method.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScalesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					                                                   
					// Create Child Property Description
					IPropertyDescriptor pdCompuScales = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property CompuScales of class ICompuScales			
					//!!!Code-Generator specific code - do not play with it
					pdCompuScales.Name = @"CompuScales";
					pdCompuScales.XsdName= @"COMPU-SCALES";
					pdCompuScales.QualifiedName = @"CompuScales.compuScale";
					pdCompuScales.Description = @"This represents one scale within the compu method. Note that it contains a Variationpoint in order to support blueprints of enumerations.";
					// Set Value for the Type of CompuScales
					//!!!Code-Generator specific code - do not play with it
					pdCompuScales.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuScaleHelper.TypeDescriptor);
					pdCompuScales.LowerMultiplicity = 0;
					// Int32.MaxValue is the marker for an unbounded upper multiplicity, so any
					// number of scales, including zero, is allowed.
					pdCompuScales.UpperMultiplicity = System.Int32.MaxValue;
					// The list must stay ordered because mask scales are processed in element
					// order.
					pdCompuScales.IsOrdered = true;
					pdCompuScales.IsSplitable = true;
					// The split key combines the compuScale role with the variation point's short
					// label. Scales split across files are matched on these two, so scales without
					// a variation point can only be told apart by role.
					pdCompuScales.Splitkey = "compuScale, compuScale.variationPoint.shortLabel";
					// A binding time of "blueprintDerivationTime" lets blueprint enumerations vary
					// the set of scales.
					pdCompuScales.LatestBindingTime = "blueprintDerivationTime";
					pdCompuScales.LifeCycleStatus = "valid";								
               }
            return _typeDescriptor;
       }
    }
}
}
