/*
 * Lazily builds and caches the runtime type descriptor for the IAbstractProvidedPortPrototype
 * interface, recording its schema names, description, lifecycle status, the interface descriptors
 * it realizes and one property descriptor. The first read of TypeDescriptor creates and fills the
 * static field, and every later read returns that same object. Filling it reads the TypeDescriptor
 * properties of other helper classes, so the first read here can trigger their construction too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractProvidedPortPrototypeHelper
	{	
        #region Fields

        /// <summary>
        /// Shared cache for the descriptor; null until the first read of TypeDescriptor and never
        /// reset by this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in. When the
					// realized-interface list below reads this class's own TypeDescriptor, it
					// finds a non-null field and gets back the partly built object instead of
					// recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractProvidedPortPrototype));

					_typeDescriptor.XsdName = @"IAbstractProvidedPortPrototype";
					_typeDescriptor.QualifiedName = @"AbstractProvidedPortPrototype";
					_typeDescriptor.Description = @"This abstract class provides the ability to become a provided PortPrototype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					// Returns the object under construction, so the descriptor lists itself first
					// among the interfaces it realizes.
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

						// The single property is a choice collection: each element may be any one
						// of the seven com-spec types added below.
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"ProvidedComSpecs";
						pd.XsdName = @"PROVIDED-COM-SPECS";
						pd.QualifiedName = @"AbstractProvidedPortPrototype.providedComSpec";
						pd.Description = @"Provided communication attributes per interface element (data element or operation).";
						pd.TypeDescriptors.Add(IFieldSenderComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(INonqueuedSenderComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IParameterProvideComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IQueuedSenderComSpecHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IServerComSpecHelper.TypeDescriptor);
						// Lower bound 0 and upper bound int.MaxValue mean the collection may be
						// empty and has no practical size limit.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = int.MaxValue;
						pd.IsSplitable = true;
						pd.Splitkey = @"providedComSpec";
						pd.LifeCycleStatus = @"valid";
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
