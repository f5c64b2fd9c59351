/*
 * Builds, on first read, one shared descriptor for the IDiagnosticAging interface and caches it in
 * a static field. The descriptor holds the XSD and qualified names, the description, the realized
 * interface descriptors and two property descriptors, AgingCycles and Threshold. Later reads
 * return the same object, so every caller shares it and sees any change made to it. The field is
 * filled before the lists are built, and that order is what lets the helper add itself to its own
 * realized list without starting the build again.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAgingHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-reference among the realized interfaces
					// below finds a non-null field and gets back this half-built object instead of
					// recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAging));
					_typeDescriptor.XsdName = "IDiagnosticAging";
					_typeDescriptor.QualifiedName = "DiagnosticAging";
					_typeDescriptor.Description = "Defines the aging algorithm.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "AgingCycles";
						pd.XsdName = "AGING-CYCLES";
						pd.QualifiedName = "DiagnosticAging.agingCycle";
						pd.Description = "This represents the applicable aging cycle. This property was modified due to atpVariation (DirectedAssociationPattern).";

						// Type descriptors
						pd.TypeDescriptors.Add(IDiagnosticOperationCycleRefConditionalHelper.TypeDescriptor);

						// Attributes
						pd.LowerMultiplicity = 0;
						// Lower 0 and upper int.MaxValue make AgingCycles an optional list with no
						// upper bound on its entries.
						pd.UpperMultiplicity = int.MaxValue;
						pd.IsSplitable = true;
						// IsSplitable is set together with a Splitkey made of two comma-separated
						// property paths, and both are kept on the same property descriptor.
						pd.Splitkey = "agingCycle.diagnosticOperationCycle, agingCycle.variationPoint.shortLabel";
						pd.LatestBindingTime = "preCompileTime";
						pd.LifeCycleStatus = "valid";
					}
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "Threshold";
						pd.XsdName = "THRESHOLD";
						pd.QualifiedName = "DiagnosticAging.threshold";
						pd.Description = "Number of aging cycles needed to unlearn/delete the event.";

						// Type descriptors
						pd.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);

						// Attributes
						pd.LowerMultiplicity = 0;
						// With lower 0 and upper 1, Threshold is optional and holds at most one
						// value of the positive-integer variation-point type.
						pd.UpperMultiplicity = 1;
						pd.LatestBindingTime = "preCompileTime";
						pd.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
