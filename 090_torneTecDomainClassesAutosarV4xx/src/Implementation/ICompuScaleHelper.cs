using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes one segment of a segmented computation method. The property descriptors are added
	/// in the order written here, so any order-dependent consumer sees them in this sequence.
	/// </summary>
	public class ICompuScaleHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				// The null check has no lock. If two threads race on first access, each can build
				// its own descriptor and the last assignment wins.
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ICompuScale));
					_typeDescriptor.XsdName= @"ICompuScale";
					_typeDescriptor.QualifiedName = @"CompuScale";
					_typeDescriptor.Description = @"This meta-class represents the ability to specify one segment of a segmented computation method.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Realizing IHasVariationPoint is what lets the variation point in a
					// CompuScales entry's split key be resolved on each scale.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					     
					// Create Child Property Description
					IPropertyDescriptor pdA2LDisplayText = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property A2LDisplayText of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdA2LDisplayText.Name = @"A2LDisplayText";
					pdA2LDisplayText.XsdName= @"A-2-L-DISPLAY-TEXT";
					pdA2LDisplayText.QualifiedName = @"CompuScale.a2lDisplayText";
					pdA2LDisplayText.Description = @"The value of this attribute shall be taken for generating one display text (specifically the OutVal) within the equivalent of the enclosing [ARMetaClass{CompuMethod}] in A2L.";
					pdA2LDisplayText.LowerMultiplicity = 0;
					pdA2LDisplayText.UpperMultiplicity = 1;
					// A2LDisplayText gets no TypeDescriptors entry, unlike the properties that
					// follow.
					pdA2LDisplayText.LifeCycleStatus = "valid";									// Create Child Property Description
					IPropertyDescriptor pdShortLabel = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property ShortLabel of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdShortLabel.Name = @"ShortLabel";
					pdShortLabel.XsdName= @"SHORT-LABEL";
					pdShortLabel.QualifiedName = @"CompuScale.shortLabel";
					pdShortLabel.Description = @"This element specifies a short name for the particular scale. The name can for example be used to derive a programming language identifier.";
					// Set Value for the Type of ShortLabel
					//!!!Code-Generator specific code - do not play with it
					pdShortLabel.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
					pdShortLabel.LowerMultiplicity = 0;
					pdShortLabel.UpperMultiplicity = 1;
					pdShortLabel.LifeCycleStatus = "valid";			// Create Child Property Description
					IPropertyDescriptor pdSymbol = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property Symbol of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdSymbol.Name = @"Symbol";
					pdSymbol.XsdName= @"SYMBOL";
					pdSymbol.QualifiedName = @"CompuScale.symbol";
					pdSymbol.Description = @"The symbol, if provided, is used by code generators to get a C identifier for the CompuScale. The name will be used as is for the code generation, therefore it needs to be unique within the generation context.";
					// Set Value for the Type of Symbol
					//!!!Code-Generator specific code - do not play with it
					pdSymbol.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICIdentifierHelper.TypeDescriptor);
					pdSymbol.LowerMultiplicity = 0;
					pdSymbol.UpperMultiplicity = 1;
					pdSymbol.LifeCycleStatus = "valid";			// Create Child Property Description
					IPropertyDescriptor pdDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property Desc of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdDesc.Name = @"Desc";
					pdDesc.XsdName= @"DESC";
					pdDesc.QualifiedName = @"CompuScale.desc";
					pdDesc.Description = @"&lt;desc&gt; represents a general but brief description of the object in question.";
					// Set Value for the Type of Desc
					//!!!Code-Generator specific code - do not play with it
					pdDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
					pdDesc.LowerMultiplicity = 0;
					pdDesc.UpperMultiplicity = 1;
					pdDesc.LifeCycleStatus = "valid";			// Create Child Property Description
					IPropertyDescriptor pdMask = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property Mask of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdMask.Name = @"Mask";
					pdMask.XsdName= @"MASK";
					pdMask.QualifiedName = @"CompuScale.mask";
					// Per the description, scales of a mask method may overlap and must be
					// processed in element order. This relies on the ordered flag set on the
					// CompuScales list.
					pdMask.Description = @"In difference to all the other computational methods every COMPU-SCALE will be applied including the bit MASK. Therefore it is allowed for this type of COMPU-METHOD, that COMPU-SCALES overlap. To calculate the string reverse to a value, the string has to be split and the according value for each substring has to be summed up. The sum is finally transmitted. The processing has to be done in order of the COMPU-SCALE elements.";
					pdMask.LowerMultiplicity = 0;
					pdMask.UpperMultiplicity = 1;
					pdMask.LifeCycleStatus = "valid";									// Create Child Property Description
					IPropertyDescriptor pdLowerLimit = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property LowerLimit of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdLowerLimit.Name = @"LowerLimit";
					pdLowerLimit.XsdName= @"LOWER-LIMIT";
					pdLowerLimit.QualifiedName = @"CompuScale.lowerLimit";
					pdLowerLimit.Description = @"This specifies the lower limit of the scale.";
					// Set Value for the Type of LowerLimit
					//!!!Code-Generator specific code - do not play with it
					pdLowerLimit.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitHelper.TypeDescriptor);
					pdLowerLimit.LowerMultiplicity = 0;
					pdLowerLimit.UpperMultiplicity = 1;
					// Both limits share the latest binding time "preCompileTime", so a change to
					// one usually needs the same change to the other.
					pdLowerLimit.LatestBindingTime = "preCompileTime";
					pdLowerLimit.LifeCycleStatus = "valid";			// Create Child Property Description
					IPropertyDescriptor pdUpperLimit = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property UpperLimit of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdUpperLimit.Name = @"UpperLimit";
					pdUpperLimit.XsdName= @"UPPER-LIMIT";
					pdUpperLimit.QualifiedName = @"CompuScale.upperLimit";
					pdUpperLimit.Description = @"This specifies the upper limit of a of the scale.";
					// Set Value for the Type of UpperLimit
					//!!!Code-Generator specific code - do not play with it
					pdUpperLimit.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitHelper.TypeDescriptor);
					pdUpperLimit.LowerMultiplicity = 0;
					pdUpperLimit.UpperMultiplicity = 1;
					pdUpperLimit.LatestBindingTime = "preCompileTime";
					pdUpperLimit.LifeCycleStatus = "valid";			// Create Child Property Description
					IPropertyDescriptor pdCompuInverseValue = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property CompuInverseValue of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdCompuInverseValue.Name = @"CompuInverseValue";
					pdCompuInverseValue.XsdName= @"COMPU-INVERSE-VALUE";
					pdCompuInverseValue.QualifiedName = @"CompuScale.compuInverseValue";
					pdCompuInverseValue.Description = @"This is the inverse value of the constraint. This supports the case that the scale is not reversible per se.";
					// Set Value for the Type of CompuInverseValue
					//!!!Code-Generator specific code - do not play with it
					pdCompuInverseValue.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuConstHelper.TypeDescriptor);
					pdCompuInverseValue.LowerMultiplicity = 0;
					pdCompuInverseValue.UpperMultiplicity = 1;
					pdCompuInverseValue.LifeCycleStatus = "valid";			
					// Create Child Property Description
					IPropertyDescriptor pdChoiceItem = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property ChoiceItem of class ICompuScale			
					//!!!Code-Generator specific code - do not play with it
					pdChoiceItem.Name = @"ChoiceItem";
					// Unlike the other properties, this XsdName is not an upper-case XML tag, and
					// no QualifiedName is set.
					pdChoiceItem.XsdName= @"ChoiceItem";
					// Set Value for the Type of ChoiceItem
					//!!!Code-Generator specific code - do not play with it
					pdChoiceItem.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuConstHelper.TypeDescriptor);
					pdChoiceItem.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuRationalCoeffsHelper.TypeDescriptor);
					pdChoiceItem.Description = @"Direct choice property. Valid element types are:     CompuConst     CompuRationalCoeffs";
					pdChoiceItem.LowerMultiplicity = 0;
					pdChoiceItem.UpperMultiplicity = 1;
					pdChoiceItem.LifeCycleStatus = "valid";							
               }
            return _typeDescriptor;
       }
    }
}
}
