/*
 * Lazily builds and caches one shared descriptor for the IAtpBlueprint interface type, holding its
 * XSD and qualified names, description, lifecycle status, realized interfaces and two property
 * descriptors. The first read of TypeDescriptor fills the static field, and later reads return
 * that same object without rebuilding it. The realized-interface list is filled by reading other
 * helper classes' TypeDescriptor properties, so those descriptors are built on demand as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAtpBlueprintHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before anything else is filled in. Any reentrant read of
					// TypeDescriptor during the rest of the build therefore sees a non-null value
					// and gets this partly built object instead of starting another build.
					_typeDescriptor = new TypeDescriptor(typeof(IAtpBlueprint));
					_typeDescriptor.XsdName = "IAtpBlueprint";
					_typeDescriptor.QualifiedName = "AtpBlueprint";
					_typeDescriptor.Description = @"This meta-class represents the ability to act as a Blueprint. As this class is an abstract one, particular blueprint meta-classes inherit from this one.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// This reads the property that is being built. Since the field is already set,
					// the read returns this same descriptor, so it is listed among its own
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "BlueprintPolicys";
						item.XsdName = "BLUEPRINT-POLICYS";
						item.QualifiedName = "AtpBlueprint.blueprintPolicy";
						item.Description = @"This role indicates whether the blueprintable element will be modifiable or not modifiable.";
						item.TypeDescriptors.Add(IBlueprintPolicyListHelper.TypeDescriptor);
						item.TypeDescriptors.Add(IBlueprintPolicyNotModifiableHelper.TypeDescriptor);
						item.TypeDescriptors.Add(IBlueprintPolicySingleHelper.TypeDescriptor);
						item.LowerMultiplicity = 0;
						// A range of zero to int.MaxValue makes this an optional, unbounded
						// collection whose items may be any of the three policy descriptor types
						// added above.
						item.UpperMultiplicity = int.MaxValue;
						item.LifeCycleStatus = "valid";
						
					}
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShortNamePattern";
						item.XsdName = "SHORT-NAME-PATTERN";
						item.QualifiedName = "AtpBlueprint.shortNamePattern";
						item.Description = @"This attribute represents the pattern which shall be used to build the shortName of the derived elements. As of now it is modeled as a String. In general it should follow the pattern: pattern = (placeholder | namePart)* placeholder = ""{"" namePart ""}"" namePart = identifier | ""_"" This is subject to be refined in subsequent versions. Note that this is marked as obsolete. Use the xml attribute namePattern instead as it applies to Identifier and CIdentifier (shortName, symbol etc.) [LifeCycleStatus = REMOVED!!!]";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "removed";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
