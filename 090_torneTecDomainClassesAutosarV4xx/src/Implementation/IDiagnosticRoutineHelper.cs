/*
 * Builds the metadata descriptor for the IDiagnosticRoutine interface on the first read and caches
 * it for later reads. The descriptor holds the XSD and qualified names, a description, the
 * realized interface descriptors and five property descriptors: Id, RequestResult, RoutineInfo,
 * Start and Stop. Building it reads the TypeDescriptor of every helper it references, so those
 * helpers build their own descriptors first if they have not already done so.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the one shared
		/// descriptor, and every later read returns it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any member is filled in. Because of this, a
					// re-entrant read of TypeDescriptor during the steps below, including the
					// self-reference added to the realized interfaces, returns this same partly
					// built object instead of starting construction again.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutine));
					_typeDescriptor.XsdName = "IDiagnosticRoutine";
					_typeDescriptor.QualifiedName = "DiagnosticRoutine";
					_typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic routine.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutine is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each Add reads another helper's static TypeDescriptor, which triggers that
					// helper's own lazy build on first use. The list keeps the order in which
					// these calls are written.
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

					// One local variable is reused. Each AddNew appends a fresh property
					// descriptor, and the assignments that follow configure only that latest one.
					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Id";
					property.XsdName = "ID";
					property.QualifiedName = "DiagnosticRoutine.id";
					property.Description = "This is the numerical identifier used to identify the DiagnosticRoutine in the scope of diagnostic workflow";
					// TypeDescriptors lists the value types the property accepts. Id takes a
					// positive-integer value variation point.
					property.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the property optional with
					// at most one value. Every property in this descriptor uses these bounds.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					// Id is the only property in this descriptor that is given a latest binding
					// time.
					property.LatestBindingTime = "preCompileTime";
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "RequestResult";
					property.XsdName = "REQUEST-RESULT";
					property.QualifiedName = "DiagnosticRoutine.requestResult";
					property.Description = "This represents the ability to request the result of a running routine.";
					property.TypeDescriptors.Add(IDiagnosticRequestRoutineResultsHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "RoutineInfo";
					property.XsdName = "ROUTINE-INFO";
					property.QualifiedName = "DiagnosticRoutine.routineInfo";
					property.Description = "This represents the routine info byte. The info byte contains a manufacturer-specific value (for the identification of record identifiers) that is reported to the tester. Other use cases for this attribute are mentioned in ISO 27145 and ISO 26021.";
					// Unlike the other four properties, RoutineInfo gets no entry in
					// TypeDescriptors, only its names, description, bounds and status.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Start";
					property.XsdName = "START";
					property.QualifiedName = "DiagnosticRoutine.start";
					property.Description = "This represents the ability to start a routine";
					property.TypeDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Stop";
					property.XsdName = "STOP";
					property.QualifiedName = "DiagnosticRoutine.stop";
					property.Description = "This represents the ability to stop a running routine.";
					property.TypeDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}

				// Every call after the first returns the same cached instance, so a change a
				// caller makes to it is seen by all later callers.
				return _typeDescriptor;
			}
		}
	}
}
