/*
 * Builds, on first read, the cached descriptor for the rapid prototyping scenario interface: name
 * metadata, the chain of interfaces it realizes, and four property descriptors. Each property is
 * created through PropertyDescriptors.AddNew, in a fixed order, and then filled with names, a
 * lower and upper multiplicity, and, for the reference and container properties, an element type
 * taken from another helper. The first read of this getter therefore also makes the system
 * reference, container and profile helpers build their own cached descriptors if they have not yet
 * done so.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRapidPrototypingScenarioHelper
    {
		/// <summary>
		/// Cache shared by every caller; it is null until the first read of TypeDescriptor and
		/// nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					// The field is assigned before it is filled in, so the self-entry below, and
					// any helper that reads this getter during construction, see this partly built
					// instance rather than starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IRapidPrototypingScenario));
						_typeDescriptor.XsdName = "IRapidPrototypingScenario";
						_typeDescriptor.QualifiedName = "RapidPrototypingScenario";
						_typeDescriptor.Description = "This meta-class provides the ability to describe a Rapid Prototyping Scenario. Such a Rapid Prototyping Scenario consist out of two main aspects, the description of the byPassPoints and the relation to an rptHook.";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// HostSystemRef is an optional reference with a multiplicity of 0..1, and its
					// element type comes from the system reference helper.
					var hostSystemRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						hostSystemRefPropertyDescriptor.Name = "HostSystemRef";
						hostSystemRefPropertyDescriptor.XsdName = "HOST-SYSTEM-REF";
						hostSystemRefPropertyDescriptor.QualifiedName = "RapidPrototypingScenario.hostSystem";
						hostSystemRefPropertyDescriptor.Description = "System which describes the software components of the host ECU.";
						hostSystemRefPropertyDescriptor.TypeDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor);
						hostSystemRefPropertyDescriptor.LowerMultiplicity = 0;
						hostSystemRefPropertyDescriptor.UpperMultiplicity = 1;
						hostSystemRefPropertyDescriptor.LifeCycleStatus = "valid";
						
					var rptContainersPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						rptContainersPropertyDescriptor.Name = "RptContainers";
						rptContainersPropertyDescriptor.XsdName = "RPT-CONTAINERS";
						rptContainersPropertyDescriptor.QualifiedName = "RapidPrototypingScenario.rptContainer";
						rptContainersPropertyDescriptor.Description = "Top-level rptContainer definitions of this specific rapid prototyping scenario.";
						rptContainersPropertyDescriptor.TypeDescriptors.Add(IRptContainerHelper.TypeDescriptor);
						rptContainersPropertyDescriptor.LowerMultiplicity = 0;
						// int.MaxValue serves as an unbounded upper limit, so RptContainers takes
						// any number of entries from zero up.
						rptContainersPropertyDescriptor.UpperMultiplicity = int.MaxValue;
						rptContainersPropertyDescriptor.IsSplitable = true;
						// This split key names two comma-separated paths, the short name and the
						// variation-point short label. The other splitable properties here use a
						// single path.
						rptContainersPropertyDescriptor.Splitkey = "rptContainer.shortName, rptContainer.variationPoint.shortLabel";
						rptContainersPropertyDescriptor.LatestBindingTime = "preCompileTime";
						rptContainersPropertyDescriptor.LifeCycleStatus = "valid";
						
					var rptProfilesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						rptProfilesPropertyDescriptor.Name = "RptProfiles";
						rptProfilesPropertyDescriptor.XsdName = "RPT-PROFILES";
						rptProfilesPropertyDescriptor.QualifiedName = "RapidPrototypingScenario.rptProfile";
						// The description text states that the order of the profiles sets the
						// order in which service functions are invoked, so the sequence of this
						// many-valued property carries meaning.
						rptProfilesPropertyDescriptor.Description = "Defiens the applicable Rapid Prototyping profils which are especially defining the smbol of the service functions and the valid id range. The order of the RptProfiles determines the order of the service function invocation by RTE.";
						rptProfilesPropertyDescriptor.TypeDescriptors.Add(IRptProfileHelper.TypeDescriptor);
						rptProfilesPropertyDescriptor.LowerMultiplicity = 0;
						rptProfilesPropertyDescriptor.UpperMultiplicity = int.MaxValue;
						rptProfilesPropertyDescriptor.IsSplitable = true;
						rptProfilesPropertyDescriptor.Splitkey = "rptProfile.shortName";
						rptProfilesPropertyDescriptor.LifeCycleStatus = "valid";
						
					// RptSystemRef uses the same element type and 0..1 range as HostSystemRef, but
					// unlike it, it is marked splitable with a one-path key.
					var rptSystemRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						rptSystemRefPropertyDescriptor.Name = "RptSystemRef";
						rptSystemRefPropertyDescriptor.XsdName = "RPT-SYSTEM-REF";
						rptSystemRefPropertyDescriptor.QualifiedName = "RapidPrototypingScenario.rptSystem";
						rptSystemRefPropertyDescriptor.Description = "System which describes the rapid prototyping algorithm in the format of AUTOSAR Software Components.";
						rptSystemRefPropertyDescriptor.TypeDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor);
						rptSystemRefPropertyDescriptor.LowerMultiplicity = 0;
						rptSystemRefPropertyDescriptor.UpperMultiplicity = 1;
						rptSystemRefPropertyDescriptor.IsSplitable = true;
						rptSystemRefPropertyDescriptor.Splitkey = "rptSystem";
						rptSystemRefPropertyDescriptor.LifeCycleStatus = "valid";
						
				}
                // Every read after the first returns the same reference, fully populated.
                return _typeDescriptor;
            }
        }
    }
}
