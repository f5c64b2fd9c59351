/*
 * Lazily builds and caches the descriptor for a feature decomposition. It realizes only itself and
 * the base object descriptor and declares four properties in this order: Category, FeatureRefs,
 * Max and Min. FeatureRefs is the only one with a linked type, the feature reference descriptor
 * from IFmFeatureObjectRefHelper, and the only one that may hold many values. The other three are
 * optional single values with no type descriptor added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// A FMFeatureDecomposition describes dependencies between a list of features and their
	/// parent feature (i.e., the FMFeature that aggregates the FMFeatureDecomposition).
	/// The kind of dependency is defined by the attribute category.
	/// </summary>
	public class IFmFeatureDecompositionHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // The cached field is set first, so the self-reference in the realized-interface
	            // list returns this instance.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureDecomposition));
	            _typeDescriptor.XsdName = "IFmFeatureDecomposition";
	            _typeDescriptor.QualifiedName = "FMFeatureDecomposition";
	            _typeDescriptor.Description = "A FMFeatureDecomposition describes dependencies between a list of features and their parent feature (i.e., the FMFeature that aggregates the FMFeatureDecomposition). The kind of dependency is defined by the attribute category.";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp6 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp6.Name = "Category";
	            aProp6.XsdName = "CATEGORY";
	            aProp6.QualifiedName = "FMFeatureDecomposition.category";
	            // The four category names live only in this description text; the property gets no
	            // type descriptor or value list.
	            aProp6.Description = "The category of a FMFeatureDecomposition defines the type of dependency that is defined by the FMFeatureDecomposition. There are four different categories: MANDATORYFEATURE, OPTIONALFEATURE, ALTERNATIVEFEATURE, and MULTIPLEFEATURE.";
	            aProp6.LowerMultiplicity = 0;
	            aProp6.UpperMultiplicity = 1;
	            aProp6.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp3 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp3.Name = "FeatureRefs";
	            aProp3.XsdName = "FEATURE-REFS";
	            aProp3.QualifiedName = "FMFeatureDecomposition.feature";
	            aProp3.Description = "The features that are affected by the dependency defined by the FMFeatureDecomposition.";
	            aProp3.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
	            aProp3.LowerMultiplicity = 0;
	            // Upper int.MaxValue with lower 0 allows any number of feature references,
	            // including none.
	            aProp3.UpperMultiplicity = int.MaxValue;
	            aProp3.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp5 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp5.Name = "Max";
	            aProp5.XsdName = "MAX";
	            aProp5.QualifiedName = "FMFeatureDecomposition.max";
	            // The descriptions tie Max and Min to MULTIPLEFEATURE, but the descriptor records
	            // no link to Category, so each is an independent optional single value.
	            aProp5.Description = "For a dependency of category MULTIPLEFEATURE, this defines the maximum number of features allowed.";
	            aProp5.LowerMultiplicity = 0;
	            aProp5.UpperMultiplicity = 1;
	            aProp5.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp9 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp9.Name = "Min";
	            aProp9.XsdName = "MIN";
	            aProp9.QualifiedName = "FMFeatureDecomposition.min";
	            aProp9.Description = "For a dependency of category MULTIPLEFEATURE, this defines the minimum number of features allowed.";
	            aProp9.LowerMultiplicity = 0;
	            aProp9.UpperMultiplicity = 1;
	            aProp9.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
