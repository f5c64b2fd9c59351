/*
 * Builds and caches the metadata descriptor for IDiagnosticRoutineInterface, a diagnostic
 * port-interface type. The descriptor holds its names, description, seventeen realized interface
 * descriptors (sixteen helpers plus itself) and three operation properties: RequestResult, Start
 * and Stop. The first read of TypeDescriptor does all the work and stores the result in a static
 * field, and each later read returns that instance. Building it reads the TypeDescriptor of every
 * referenced helper, which builds those helpers' descriptors first if needed.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineInterfaceHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and is then never replaced.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before populating it means any re-entrant read of
					// TypeDescriptor during construction gets this instance back rather than
					// recursing into a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutineInterface));
					_typeDescriptor.XsdName = "IDiagnosticRoutineInterface";
					_typeDescriptor.QualifiedName = "DiagnosticRoutineInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a routine-focused PortInterface for diagnostics on the adaptive platform.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutineInterface is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each entry comes from another helper's static property, and the list keeps
					// the order in which these calls appear.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractRoutineInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// This variable is reused. Each AddNew appends a new property descriptor, and
					// only that newest one is configured by the assignments that follow.
					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "RequestResult";
					property.XsdName = "REQUEST-RESULT";
					property.QualifiedName = "DiagnosticRoutineInterface.requestResult";
					property.Description = "This represents the request result method of the diagnostic routine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// All three operations accept the same value type, a client/server operation
					// descriptor. They are therefore told apart only by Name, XsdName and
					// QualifiedName.
					property.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
					// Each operation is optional and holds at most one value, as the bounds 0 and
					// 1 show.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Start";
					property.XsdName = "START";
					property.QualifiedName = "DiagnosticRoutineInterface.start";
					property.Description = "This represents the start method of the diagnostic routine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					property.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Stop";
					property.XsdName = "STOP";
					property.QualifiedName = "DiagnosticRoutineInterface.stop";
					property.Description = "This represents the stop method of the diagnostic routine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					property.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}

				// Returns the single cached descriptor that all callers share.
				return _typeDescriptor;
			}
		}
	}
}
