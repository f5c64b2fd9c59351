/*
 * Lazily builds the cached descriptor for IResourceGroupObjectRef, a reference interface whose
 * single required Dest property points at resource groups. Reading it also builds, or reuses, the
 * IResourceGroup descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IResourceGroupObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first so that the self-reference added just below returns
					// this object instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IResourceGroupObjectRef));
					_typeDescriptor.XsdName = "IResourceGroupObjectRef";
					_typeDescriptor.QualifiedName = "ResourceGroupRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ResourceGroup";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceGroupObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					{
						// Dest gets no QualifiedName, unlike the other properties in these
						// helpers. That property is left at whatever default the descriptor has.
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Dest";
						p.XsdName = "DEST";
						p.Description = @"Attribute DEST.";
						// Reading IResourceGroupHelper.TypeDescriptor here builds that descriptor
						// if no one has read it yet.
						p.TypeDescriptors.Add(IResourceGroupHelper.TypeDescriptor);
						// A multiplicity of exactly 1..1 makes the destination mandatory: one and
						// only one is allowed.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}

}
