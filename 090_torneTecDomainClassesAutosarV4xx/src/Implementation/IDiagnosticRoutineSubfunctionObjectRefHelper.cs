/*
 * Builds and caches the metadata descriptor for IDiagnosticRoutineSubfunctionObjectRef, a
 * reference type whose Dest property may point to a request-results, start or stop routine
 * subfunction. Construction happens on the first read of TypeDescriptor. Every later read returns
 * the stored instance.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineSubfunctionObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutineSubfunctionObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticRoutineSubfunctionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticRoutineSubfunctionRef";
					// The three target types named in this text match the three descriptors added
					// to Dest below.
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRequestRoutineResults     DiagnosticStartRoutine     DiagnosticStopRoutine";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutineSubfunctionObjectRef is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Dest";
					property.XsdName = "DEST";
					property.Description = "Attribute DEST.";
					// Dest accepts any one of these three types. The same three helpers also
					// supply the value types of RequestResult, Start and Stop in the
					// IDiagnosticRoutine descriptor.
					property.TypeDescriptors.Add(IDiagnosticRequestRoutineResultsHelper.TypeDescriptor);
					property.TypeDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor);
					property.TypeDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor);
					// Lower and upper bounds of 1 mean exactly one target, whichever of the three
					// kinds it is.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}

				// Every read after the first returns this same instance.
				return _typeDescriptor;
			}
		}
	}
}
