#region Disable compiler warnings

// Field or property is never used
#pragma warning disable 169

// The Field <field name> is never assigned to
#pragma warning disable 649

// Non-nullable field is uninitialized
#pragma warning disable 8618

// Dereference of a possibly null reference
#pragma warning disable 8602

#endregion

using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEthTSynCrcFlagsHelper

	/// <summary>
	/// Holds one lazily built, cached ITypeDescriptor that describes IEthTSynCrcFlags as metadata:
	/// its names, description, realized interfaces and six optional flag properties. The class has
	/// no instance members.
	/// </summary>
	public class IEthTSynCrcFlagsHelper
    {

		#region TypeDescriptor
		
		/// <summary>
		/// Stays null until the TypeDescriptor getter first runs, then holds the single shared
		/// descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The first call builds and fills the descriptor, and every later call returns that same
		/// cached instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build block runs only while the cache is empty, so the property list is
				// filled once rather than appended to on each read.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else is filled in, which lets the
					// self-reference below return at once instead of recursing forever. It also
					// means any code that reaches this getter during the build receives the partly
					// filled object.
					_typeDescriptor = new TypeDescriptor(typeof(IEthTSynCrcFlags));
						_typeDescriptor.XsdName = "IEthTSynCrcFlags";
						_typeDescriptor.QualifiedName = "EthTSynCrcFlags";
						_typeDescriptor.Description = "Defines the fields of the message which shall be taken into account for CRC calculation and verification.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// Reading TypeDescriptor here re-enters this getter, finds the field
						// already set and returns the same object, so the descriptor lists itself
						// as its first realized interface.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// Reading another helper's getter builds that helper's descriptor on
						// demand if it is not cached yet.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Six flag properties follow. Each has a Pascal-case Name, an upper-case
					// hyphenated XsdName and a QualifiedName of the form
					// EthTSynCrcFlags.camelName, and they are created in alphabetical order of
					// Name.
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "CrcCorrectionField";
						propertyDescriptor1.XsdName = "CRC-CORRECTION-FIELD";
						propertyDescriptor1.QualifiedName = "EthTSynCrcFlags.crcCorrectionField";
						propertyDescriptor1.Description = "CorrectionField from the Follow_Up Message Header shall be included in CRC calculation.";
						// Lower 0 and upper 1 make the flag optional and single-valued. None of
						// the six adds an entry to TypeDescriptors, unlike properties that point
						// at other described types.
						propertyDescriptor1.LowerMultiplicity = ((Int32)0);
						propertyDescriptor1.UpperMultiplicity = ((Int32)1);
						propertyDescriptor1.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor2.Name = "CrcDomainNumber";
						propertyDescriptor2.XsdName = "CRC-DOMAIN-NUMBER";
						propertyDescriptor2.QualifiedName = "EthTSynCrcFlags.crcDomainNumber";
						propertyDescriptor2.Description = "DomainNumber from the Follow_Up Message Header shall be included in CRC calculation.";
						propertyDescriptor2.LowerMultiplicity = ((Int32)0);
						propertyDescriptor2.UpperMultiplicity = ((Int32)1);
						propertyDescriptor2.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor3.Name = "CrcMessageLength";
						propertyDescriptor3.XsdName = "CRC-MESSAGE-LENGTH";
						propertyDescriptor3.QualifiedName = "EthTSynCrcFlags.crcMessageLength";
						propertyDescriptor3.Description = "MessageLength from the Follow_Up Message Header shall be included in CRC calculation.";
						propertyDescriptor3.LowerMultiplicity = ((Int32)0);
						propertyDescriptor3.UpperMultiplicity = ((Int32)1);
						propertyDescriptor3.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor4.Name = "CrcPreciseOriginTimestamp";
						propertyDescriptor4.XsdName = "CRC-PRECISE-ORIGIN-TIMESTAMP";
						propertyDescriptor4.QualifiedName = "EthTSynCrcFlags.crcPreciseOriginTimestamp";
						propertyDescriptor4.Description = "PreciseOriginTimestamp from the Follow_Up Message Field shall be included in CRC calculation.";
						propertyDescriptor4.LowerMultiplicity = ((Int32)0);
						propertyDescriptor4.UpperMultiplicity = ((Int32)1);
						propertyDescriptor4.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor5.Name = "CrcSequenceId";
						propertyDescriptor5.XsdName = "CRC-SEQUENCE-ID";
						propertyDescriptor5.QualifiedName = "EthTSynCrcFlags.crcSequenceId";
						propertyDescriptor5.Description = "SequenceId from the Follow_Up Message Header shall be included in CRC calculation.";
						propertyDescriptor5.LowerMultiplicity = ((Int32)0);
						propertyDescriptor5.UpperMultiplicity = ((Int32)1);
						propertyDescriptor5.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor6.Name = "CrcSourcePortIdentity";
						propertyDescriptor6.XsdName = "CRC-SOURCE-PORT-IDENTITY";
						propertyDescriptor6.QualifiedName = "EthTSynCrcFlags.crcSourcePortIdentity";
						propertyDescriptor6.Description = "SourcePortIdentity from the Follow_Up Message Header shall be included in CRC calculation.";
						propertyDescriptor6.LowerMultiplicity = ((Int32)0);
						propertyDescriptor6.UpperMultiplicity = ((Int32)1);
						propertyDescriptor6.LifeCycleStatus = @"valid";
				}

				// Returns the cached descriptor, whether it was built on this call or earlier.
				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEthTSynCrcFlagsHelper
}
