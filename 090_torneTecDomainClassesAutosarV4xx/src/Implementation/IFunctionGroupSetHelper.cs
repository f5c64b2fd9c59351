/*
 * Builds the metadata descriptor for the IFunctionGroupSet interface on first read and caches it
 * in a static field, so every later read returns the same object. The build fills in names,
 * description and status, then lists the realized interface descriptors, starting with this one
 * itself. Last it appends one collection property whose item type comes from the mode declaration
 * group prototype helper.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFunctionGroupSet"/>. 
    /// This meta-class provides the ability to create arbitrary collections of function groups.
    /// </summary>
    public class IFunctionGroupSetHelper
    {
    	/// <summary>
    	/// Null until TypeDescriptor is first read; from then on it holds the one descriptor that
    	/// every caller receives.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFunctionGroupSet"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// Only the first read builds the descriptor; every later read skips straight to
    			// the return with the cached instance.
    			if (_typeDescriptor == null)
    			{
    				// The field is set before anything else is filled in. The self-reference a few
    				// lines down, and any nested call back into this getter during the build, then
    				// see a non-null field and get this same object instead of recursing without
    				// end.
    				_typeDescriptor = new TypeDescriptor( typeof( IFunctionGroupSet));
    				_typeDescriptor.XsdName = "IFunctionGroupSet";
    				_typeDescriptor.QualifiedName = "FunctionGroupSet";
    				_typeDescriptor.Description = "This meta-class provides the ability to create arbitrary collections of function groups.";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				// Reads this class's own property, which returns the object still under
    				// construction, so the interface lists itself first among its realized
    				// interfaces.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadableDesignElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    				#region FunctionGroups
    				// AddNew returns a property descriptor from the type's property list, which
    				// the following lines fill in.
    				IPropertyDescriptor functionGroups = _typeDescriptor.PropertyDescriptors.AddNew();
    				functionGroups.Name = "FunctionGroups";
    				functionGroups.XsdName = @"FUNCTION-GROUPS";
    				functionGroups.QualifiedName = @"FunctionGroupSet.functionGroup";
    				functionGroups.Description = @"This aggregation represents the collection of function groups. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
    				functionGroups.TypeDescriptors.Add( IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
    				// A lower bound of 0 and an upper bound of int.MaxValue make the collection
    				// optional and in effect unbounded: zero, one or many function groups.
    				functionGroups.LowerMultiplicity = 0;
    				functionGroups.UpperMultiplicity = int.MaxValue;
    				functionGroups.LifeCycleStatus = "valid";
    				#endregion
    			}
    			return _typeDescriptor;
    		}
    	}
    }
}
