//------------------------------------------------------------------------------
//
// Generiert aus M2 Release Version: 6.2.0.0
// return to template: Implementation/M2DomainClassesHelperClassTemplate.tt
//
// Do not change this file!
//
//------------------------------------------------------------------------------
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the metadata descriptor for the ISwAxisType interface, built on first read.
	/// ISwAxisGenericHelper points at this type only through a reference descriptor.
	/// </summary>
	public class ISwAxisTypeHelper
	{
		#region Autogen TypeDescriptor ISwAxisType
    /// <summary>
    /// Cached descriptor. It stays null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is stored before the long list of realized interfaces is added. Nested reads
          // of TypeDescriptor during the build get this instance rather than building again.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisType));
          _typeDescriptor.XsdName = @"ISwAxisType";
          _typeDescriptor.QualifiedName = @"SwAxisType";
          _typeDescriptor.Description = @"This meta-class represents a specific axis calculation strategy. No formal specification is given, due to the fact that it is possible to use arbitrary algorithms for calculating axis-points. Instead, the algorithm is described verbally but the parameters are specified formally with respect to their names and constraints. As a result, SwAxisType mainly reserves appropriate keywords.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, then nine more realized interface descriptors in a
          // fixed order. Reading each helper may build its descriptor on first access.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Unlike the other names in this list, GalroDorElementHelper has no leading I. It is
          // read in the same way as the other helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwGenericAxisDesc";
            propertyDescriptor.XsdName = @"SW-GENERIC-AXIS-DESC";
            propertyDescriptor.QualifiedName = @"SwAxisType.swGenericAxisDesc";
            propertyDescriptor.Description = @"Associated axis description in textual form.";
            // The textual axis description is a single optional documentation block.
            propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwGenericAxisParamTypes";
            propertyDescriptor.XsdName = @"SW-GENERIC-AXIS-PARAM-TYPES";
            propertyDescriptor.QualifiedName = @"SwAxisType.swGenericAxisParamType";
            propertyDescriptor.Description = @"Parameters for this calculation algorithm.";
            propertyDescriptor.TypeDescriptors.Add(ISwGenericAxisParamTypeHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // int.MaxValue as the upper bound lets the type declare any number of parameter types,
            // including none, since the lower bound is 0.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }

        }
        // Returns the single cached descriptor.
        return _typeDescriptor;
      }
    }
		#endregion
	}
}
