/*
 * Creates and caches the descriptor for IUserDefinedCommunicationController on the first read. It
 * has eight realized interface descriptors (the type itself, the communication controller,
 * identifiable, referrable, base object and variation-point ones) and one declared property,
 * UserDefinedCommunicationControllerVariants. The property's element type comes from
 * IUserDefinedCommunicationControllerConditionalHelper, so reading this descriptor also builds
 * that one if needed.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element allows the modeling of arbitrary Communication Controllers.
    /// </summary>
    public class IUserDefinedCommunicationControllerHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigning before populating lets the self-add below get this same instance
					// instead of recursing into this getter.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedCommunicationController));
					_typeDescriptor.XsdName = "IUserDefinedCommunicationController";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationController";
					_typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Controllers.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor property;
					// The object returned by AddNew is filled in place below and is not added
					// again.
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "UserDefinedCommunicationControllerVariants";
					property.XsdName = "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS";
					property.QualifiedName = "UserDefinedCommunicationController.userDefinedCommunicationControllerVariant";
					property.Description = "This element was generated/modified due to an atpVariation stereotype.";
					// Variant entries are typed by the conditional wrapper's descriptor, not by
					// the content descriptor.
					property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationControllerConditionalHelper.TypeDescriptor);
					property.LowerMultiplicity = 1;
					// Lower 1 with upper Int32.MaxValue means at least one variant is required,
					// with no practical upper limit.
					property.UpperMultiplicity = Int32.MaxValue;
					property.IsSplitable = true;
					// The split key has two comma-separated entries: the variant's qualified
					// member name, and a path through its variationPoint to shortLabel. It is used
					// together with IsSplitable set above.
					property.Splitkey = "userDefinedCommunicationControllerVariant, userDefinedCommunicationControllerVariant.variationPoint.shortLabel";
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
