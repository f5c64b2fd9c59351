/*
 * Lazily builds one shared descriptor for the reference interface that points to an
 * EcucValueCollection. Besides the type metadata and realized interfaces, it defines a single Dest
 * property whose allowed target is the value-collection descriptor, with exactly one value. Later
 * reads return the cached instance.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEcucValueCollectionObjectRef

	public class IEcucValueCollectionObjectRefHelper
	{
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucValueCollectionObjectRef));
                    _typeDescriptor.XsdName = "IEcucValueCollectionObjectRef";
                    // Here the qualified name differs from the schema name, unlike the choice
                    // interfaces that use one name for both.
                    _typeDescriptor.QualifiedName = "EcucValueCollectionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucValueCollection";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this adds the descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValueCollectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Gets a fresh property descriptor from this type's property collection, and
                    // the lines below fill it in.
                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "Dest";
                    pD.XsdName = "DEST";
                    pD.Description = "Attribute DEST.";
                    // Reading this getter may build the collection descriptor on first use.
                    pD.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValueCollectionHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 together require exactly one Dest value.
                    pD.LowerMultiplicity = 1;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
	}
	#endregion

}
