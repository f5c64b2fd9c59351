/*
 * Lazily builds and caches the metadata for the credit based shaper interface. The type and each
 * of its three properties are marked with lifecycle status candidate. The first read of
 * TypeDescriptor creates the descriptor, fills it and stores it; later reads return that same
 * object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortCreditBasedShaperHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read enters here. The field is assigned on the next line, before
				// any nested helper read, so the self-reference in the realized list returns the
				// partly built object rather than recursing.
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortCreditBasedShaper));
					_typeDescriptor.XsdName = "ICouplingPortCreditBasedShaper";
					_typeDescriptor.QualifiedName = "CouplingPortCreditBasedShaper";
					_typeDescriptor.Description = "Defines a Credit Based Shaper (CBS) for the CouplingPort egress structure.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// The realized interfaces are listed as this descriptor itself, then the
					// abstract shaper, then the identifiable and referrable chain. Reading each
					// helper may build that helper's descriptor on the spot.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// IdleSlope, LowerBoundary and UpperBoundary are each optional and single (0
					// to 1), and none gets a type descriptor here.
					IPropertyDescriptor iIdleSlope = _typeDescriptor.PropertyDescriptors.AddNew();
					iIdleSlope.Name = "IdleSlope";
					iIdleSlope.XsdName = "IDLE-SLOPE";
					iIdleSlope.QualifiedName = "CouplingPortCreditBasedShaper.idleSlope";
					// The candidate marker inside the description text repeats the LifeCycleStatus
					// set below. The two are separate strings, so changing one leaves the other as
					// it was.
					iIdleSlope.Description = "Defines the increase of credit in bits per second for the CBS shaper. [LifeCycleStatus = CANDIDATE!!!]";
					iIdleSlope.LowerMultiplicity = 0;
					iIdleSlope.UpperMultiplicity = 1;
					iIdleSlope.LifeCycleStatus = "candidate";
					IPropertyDescriptor iLowerBoundary = _typeDescriptor.PropertyDescriptors.AddNew();
					iLowerBoundary.Name = "LowerBoundary";
					iLowerBoundary.XsdName = "LOWER-BOUNDARY";
					iLowerBoundary.QualifiedName = "CouplingPortCreditBasedShaper.lowerBoundary";
					iLowerBoundary.Description = "Defines the lower boundary of credit for the CBS shaper. [LifeCycleStatus = CANDIDATE!!!]";
					iLowerBoundary.LowerMultiplicity = 0;
					iLowerBoundary.UpperMultiplicity = 1;
					iLowerBoundary.LifeCycleStatus = "candidate";
					IPropertyDescriptor iUpperBoundary = _typeDescriptor.PropertyDescriptors.AddNew();
					iUpperBoundary.Name = "UpperBoundary";
					iUpperBoundary.XsdName = "UPPER-BOUNDARY";
					iUpperBoundary.QualifiedName = "CouplingPortCreditBasedShaper.upperBoundary";
					iUpperBoundary.Description = "Defines the upper boundary of credit for the CBS shaper. [LifeCycleStatus = CANDIDATE!!!]";
					iUpperBoundary.LowerMultiplicity = 0;
					iUpperBoundary.UpperMultiplicity = 1;
					iUpperBoundary.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
