/*
 * Lazily builds and caches the descriptor for references whose target is a DiagnosticAging. It
 * lists the reference-related interfaces it realizes and one property, Dest. Dest is typed by
 * IDiagnosticAgingHelper's descriptor, so the first read here also builds that descriptor if it
 * does not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAgingObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the realized list is filled, so the helper's reference to its
					// own TypeDescriptor returns this object instead of building it again.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAgingObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticAgingObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticAgingRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticAging";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAgingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "Dest";
						pd.XsdName = "DEST";
						pd.Description = "Attribute DEST.";

						// Type descriptors
						pd.TypeDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor);

						// Attributes
						pd.LowerMultiplicity = 1;
						// Lower and upper multiplicity of 1 make Dest mandatory and single, so
						// each reference names exactly one target.
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
