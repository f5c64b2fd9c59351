/*
 * Represents a typed reference to a service interface, plus a collection of such references. The
 * reference stores its target kind in Dest and an optional blueprint value, and writes and reads
 * them as the DEST and BLUEPRINT-VALUE XML attributes. The inherited reference base handles the
 * referenced object itself. The collection makes itself the parent of every item added or inserted
 * through its own Add and Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ServiceInterfaceObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceObjectRef
    {
        #region RelationProperties
        #endregion

        #region AttributeProperties
        /// <summary>
        /// Kind of object the reference points to; Target returns the referenced object only while
        /// this is SERVICE_INTERFACE.
        /// </summary>
        private ServiceInterfaceSubtypesEnum _dest;
        /// <summary>
        /// Optional. While it is null, the BLUEPRINT-VALUE attribute is not written.
        /// </summary>
        private string _blueprintValue;
        #endregion

        private static ITypeDescriptor _typeDescriptor;

        public ServiceInterfaceObjectRef()
        {
        }

        public ServiceInterfaceObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Properties

        public ServiceInterfaceSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }

        /// <summary>
        /// The getter filters on Dest and casts with `as`. It gives null when Dest names another
        /// kind or when the stored object is not an IServiceInterface. The setter stores the object
        /// through the base and sets Dest to SERVICE_INTERFACE, even when the value is null.
        /// </summary>
        public IServiceInterface Target
        {
            get
            {
                if (Dest == ServiceInterfaceSubtypesEnum.SERVICE_INTERFACE)
                {
                    return TargetAsReferrable as IServiceInterface;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = ServiceInterfaceSubtypesEnum.SERVICE_INTERFACE;
            }
        }

        #endregion

        #region Accept

        /// <summary>
        /// This method is part of implementing the visiting pattern.
        /// </summary>
        /// <param name="visitor">An object implementing the visitor interface.</param>
        /// <param name="role">Defines the role of this instance in the containment tree (optional parameter).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children, so a visit reports only this node and leaves the
            // visitor level unchanged.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region AUTOSAR integration, serialization and de-serialization: TypeDescriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInterfaceObjectRef));
                    
                    _typeDescriptor.XsdName = "ServiceInterfaceObjectRef";
                     _typeDescriptor.QualifiedName = "ServiceInterfaceObjectRef";
                    
                    
                     _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Dest is taken from this reference type's own helper descriptor and
                    // BlueprintValue from the general ref helper descriptor, each from the helper
                    // that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base resolves inherited names first, and Dest is returned boxed as its enum value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The direct cast needs a value boxed as this enum. Any other value, including
                // null, makes it throw instead of returning false.
                this.Dest = (ServiceInterfaceSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, so the attribute is left out on the next write.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region Serialization and De-serialization: WriteAttributesAsXml and ReadAttributesFromXml

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written on every call. Underscores in the enum name become hyphens, so
            // SERVICE_INTERFACE is written as SERVICE-INTERFACE.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Handles one attribute per call, chosen by the reader's current LocalName after the base
        /// has had its turn. Names other than DEST and BLUEPRINT-VALUE get no further handling
        /// here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
	            ServiceInterfaceSubtypesEnum newValueDest;
	            // Reverses the write mapping by turning hyphens back into underscores before
	            // parsing. If parsing fails, Dest keeps its previous value. This object and the
	            // property name are passed to the parse helper as well.
	            if (XmlFormatUtilities.TryParseEnum<ServiceInterfaceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out newValueDest, this, "Dest"))
	            {
	            	Dest = newValueDest;
	            }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }

    /// <summary>
    /// Keeps the references in list order. Adding or inserting through this class sets each item's
    /// parent to the collection.
    /// </summary>
    public class ServiceInterfaceObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IServiceInterfaceObjectRef>, torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceObjectRefCollection
    {

        public ServiceInterfaceObjectRefCollection()
        {
        }

        public ServiceInterfaceObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        #region IList<IServiceInterfaceObjectRef> Members

        public void Add(IServiceInterfaceObjectRef item)
        {
            base.Add(item);
            // The parent is set after base.Add, so the item is already in the list when its parent
            // changes.
            item.ParentElement = this;
        }

        public IServiceInterfaceObjectRef AddNew()
        {
            // Creates a reference with no parent and no target, then Add makes the collection its
            // parent.
            IServiceInterfaceObjectRef item = new ServiceInterfaceObjectRef();
            this.Add(item);
            return item;
        }


        public void Insert(int index, IServiceInterfaceObjectRef item)
        {
            // As in Add, the parent is assigned only after the base has inserted the item at the
            // given index.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Explicit interface member, reachable only through an ISortableCollection reference; it
        /// passes the call straight to the base sort.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
