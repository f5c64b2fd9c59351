/*
 * Lazily builds and caches the descriptor for the destination URI definition interface. This is an
 * identifiable, referrable element with one optional DestinationUriPolicy property. The first read
 * constructs it, and later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDestinationUriDefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-reference on the next line, and any helper
					// chain leading back here, sees the existing object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriDef));
					_typeDescriptor.XsdName = "IEcucDestinationUriDef";
					_typeDescriptor.QualifiedName = "EcucDestinationUriDef";
					_typeDescriptor.Description = "Description of an EcucDestinationUriDef that is used as target of EcucUriReferenceDefs.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Realized interfaces run from the most specific one down to the base object
					// interface. Each read forces that helper's own lazy build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "DestinationUriPolicy";
					p.XsdName = "DESTINATION-URI-POLICY";
					p.QualifiedName = "EcucDestinationUriDef.destinationUriPolicy";
					p.Description = "Description of the targeted EcucContainerDef.";
					p.TypeDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor);
					// 0..1 means a definition carries either no policy or exactly one.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
