/*
 * Builds the metadata descriptor for the ITimingExtensionResource interface on first read, then
 * returns that same object on every later read. The descriptor records the type's XSD and
 * qualified names, the interfaces it realizes, and three list properties. Each list property takes
 * its element type from another helper's descriptor, so the first read can also build those
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ITimingExtensionResourceHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; from then on it holds the single descriptor
		/// that every caller shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check limits the build to the first read; later reads skip straight to
				// the return.
				if (_typeDescriptor == null)
				{
					// The field is set before any Add call below. A read of TypeDescriptor that
					// comes back in from those steps, including the self-reference, therefore
					// returns this object instead of starting the build again without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingExtensionResource));
					_typeDescriptor.XsdName = "ITimingExtensionResource";
					_typeDescriptor.QualifiedName = "TimingExtensionResource";
					_typeDescriptor.Description = "A TimingExtensionResource provides the capability to contain instance references referred from within a timing condition formula.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type's own descriptor goes first in its realized list, followed by the
					// other interfaces in the order written here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
					////////////// Properties
					{  // TimingArguments
						// AddNew adds a new entry to PropertyDescriptors and hands it back, so the
						// assignments that follow fill in the registered property. Each brace
						// block keeps its own childDescriptor variable.
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						childDescriptor.Name = "TimingArguments";
						childDescriptor.XsdName = "TIMING-ARGUMENTS";
						childDescriptor.QualifiedName = "TimingExtensionResource.timingArgument";
						childDescriptor.Description = "This refers to an instance reference of an argument of an operation call.";
						// Reading another helper's TypeDescriptor builds that descriptor if it
						// does not exist yet, so one read here can set off a chain of builds
						// across several helpers.
						childDescriptor.TypeDescriptors.Add(IAutosarOperationArgumentInstanceHelper.TypeDescriptor);
						childDescriptor.LowerMultiplicity = 0;
						// A lower bound of 0 and an upper bound of int.MaxValue make this an
						// optional list with no practical cap on its length.
						childDescriptor.UpperMultiplicity = int.MaxValue;
						childDescriptor.IsSplitable = true;
						childDescriptor.Splitkey = "timingArgument.shortName, timingArgument.variationPoint.shortLabel";
						childDescriptor.LatestBindingTime = "postBuild";
						childDescriptor.LifeCycleStatus = "valid";
					}
					{  // TimingModes
						// TimingModes and TimingVariables follow the same pattern as
						// TimingArguments: unbounded, splitable and bound at post-build. They
						// differ only in their names, split-key fields and element type.
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						childDescriptor.Name = "TimingModes";
						childDescriptor.XsdName = "TIMING-MODES";
						childDescriptor.QualifiedName = "TimingExtensionResource.timingMode";
						childDescriptor.Description = "This refers to an instance reference of a mode declaration.";
						childDescriptor.TypeDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor);
						childDescriptor.LowerMultiplicity = 0;
						childDescriptor.UpperMultiplicity = int.MaxValue;
						childDescriptor.IsSplitable = true;
						childDescriptor.Splitkey = "timingMode.shortName, timingMode.variationPoint.shortLabel";
						childDescriptor.LatestBindingTime = "postBuild";
						childDescriptor.LifeCycleStatus = "valid";
					}
					{  // TimingVariables
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						childDescriptor.Name = "TimingVariables";
						childDescriptor.XsdName = "TIMING-VARIABLES";
						childDescriptor.QualifiedName = "TimingExtensionResource.timingVariable";
						childDescriptor.Description = "This refers to an instance reference of a variable.";
						childDescriptor.TypeDescriptors.Add(IAutosarVariableInstanceHelper.TypeDescriptor);
						childDescriptor.LowerMultiplicity = 0;
						childDescriptor.UpperMultiplicity = int.MaxValue;
						childDescriptor.IsSplitable = true;
						childDescriptor.Splitkey = "timingVariable.shortName, timingVariable.variationPoint.shortLabel";
						childDescriptor.LatestBindingTime = "postBuild";
						childDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
