/*
 * Lazily builds and caches the descriptor for the IAbstractRequiredPortPrototype interface. This
 * is the required-side counterpart of the provided port prototype helper, with the same eleven
 * realized interfaces. Its single property is the RequiredComSpecs choice collection. The first
 * read creates the descriptor and assigns it to the static field before filling it, and later
 * reads return that cached object. Building it reads other helpers' TypeDescriptor properties,
 * which may construct those descriptors in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractRequiredPortPrototypeHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					// The field must be assigned here, before the lists are filled. Otherwise the
					// self-reference below would find null and recurse again.
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractRequiredPortPrototype));

					_typeDescriptor.XsdName = @"IAbstractRequiredPortPrototype";
					_typeDescriptor.QualifiedName = @"AbstractRequiredPortPrototype";
					_typeDescriptor.Description = @"This abstract class provides the ability to become a required PortPrototype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					// Returns the descriptor currently being built, so it is listed first among
					// its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#endregion

					#region PropertyDescriptors

						// A choice collection whose elements may be any of the eight required-side
						// com-spec types added below; it has one more type than the provided side.
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"RequiredComSpecs";
						pd.XsdName = @"REQUIRED-COM-SPECS";
						pd.QualifiedName = @"AbstractRequiredPortPrototype.requiredComSpec";
						pd.Description = @"Required communication attributes, one for each interface element.";
						pd.TypeDescriptors.Add(IClientComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(INvRequireComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IPersistencyDataRequiredComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IPersistencyFileRequiredComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IQueuedReceiverComSpecHelper.TypeDescriptor);
						// Bounds 0 and int.MaxValue: the collection may be empty and has no
						// practical upper limit.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = int.MaxValue;
						// Marked splitable with the split key requiredComSpec, in the same way the
						// provided side uses providedComSpec.
						pd.IsSplitable = true;
						pd.Splitkey = @"requiredComSpec";
						pd.LifeCycleStatus = @"valid";
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
