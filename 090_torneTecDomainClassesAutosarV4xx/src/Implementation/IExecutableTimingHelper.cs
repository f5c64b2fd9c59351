/*
 * Holds the metadata for the timing view of executables, built on first access and then cached.
 * The type is flagged draft, realizes eleven interface descriptors including its own, and has a
 * single draft property, ExecutableRefs, that holds references to executables. Building it pulls
 * in the object-reference helper, which in turn builds the executable descriptor, so the first
 * read here can construct all three.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableTimingHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(IExecutableTiming));
					_typeDescriptor.XsdName = "IExecutableTiming";
					_typeDescriptor.QualifiedName = "ExecutableTiming";
					_typeDescriptor.Description = "This meta-class represents the timing view for one or more executables.";
					_typeDescriptor.IsInterface = true;
					// The type itself has draft status, unlike the other types described in these
					// files, which are valid.
					_typeDescriptor.LifeCycleStatus = "draft";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor r0 = _typeDescriptor.PropertyDescriptors.AddNew();
					r0.Name = "ExecutableRefs";
					r0.XsdName = "EXECUTABLE-REFS";
					r0.QualifiedName = "ExecutableTiming.executable";
					r0.Description = "This defines the scope of a ExecutableTiming. All corresponding timing descriptions and constraints shall be defined within this scope. [LifeCycleStatus = DRAFT!!!]";
					// The elements of ExecutableRefs are described by the executable reference
					// descriptor, not the executable descriptor. Each entry is therefore a
					// reference whose target sits in its Dest property.
					r0.TypeDescriptors.Add(IExecutableObjectRefHelper.TypeDescriptor);
					r0.LowerMultiplicity = 0;
					// int.MaxValue stands for no upper limit, so zero or more references are
					// allowed.
					r0.UpperMultiplicity = int.MaxValue;
					r0.LifeCycleStatus = "draft";
				}
				return _typeDescriptor;
			}
		}
	}
}
