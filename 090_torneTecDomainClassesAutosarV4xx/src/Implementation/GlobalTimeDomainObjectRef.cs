/*
 * Models a reference to a global time domain: it records a destination subtype in Dest and an
 * optional blueprint value, and resolves Target only when Dest names a global time domain.
 * Name-based property access and XML attribute reading and writing both ask the base class first,
 * so inherited properties take precedence. The DEST attribute carries the enum name with
 * underscores swapped for hyphens, and that swap is undone on read. The companion collection
 * stamps itself as ParentElement on every item added through its Add and Insert methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class GlobalTimeDomainObjectRef : AutosarObjectRef, IGlobalTimeDomainObjectRef
    {
        public GlobalTimeDomainObjectRef() : base() {}
        public GlobalTimeDomainObjectRef(IAutosarObjectBase parent) : base(parent) { }


        public GlobalTimeDomainSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }





        public IGlobalTimeDomain Target
        {
            get
            {
                // The stored referrable is returned only while Dest is GLOBAL_TIME_DOMAIN; for any
                // other Dest value this getter yields null even if a target is held.
                if (Dest == GlobalTimeDomainSubtypesEnum.GLOBAL_TIME_DOMAIN)
                {
                    // The as-cast yields null instead of throwing when the stored referrable is
                    // not an IGlobalTimeDomain.
                    return TargetAsReferrable as IGlobalTimeDomain;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Dest is set even when value is null, so clearing the target still leaves Dest at
                // GLOBAL_TIME_DOMAIN.
                TargetAsReferrable = value;
                Dest = GlobalTimeDomainSubtypesEnum.GLOBAL_TIME_DOMAIN;
            }
        }


        #region IAutosarObjectBase Members


        override public void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged as deleted are skipped, so visitors never see them.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<GlobalTimeDomainObjectRef>(this, role);
        }


        #endregion

        #region TypeDescriptor definititions

        private GlobalTimeDomainSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every later call
                // returns the same descriptor instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeDomainObjectRef));
                    _typeDescriptor.XsdName = "GlobalTimeDomainObjectRef";
                    _typeDescriptor.QualifiedName = "GlobalTimeDomainObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue descriptors are taken from their interface
                    // descriptors, which must already define those keys.
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // A base-class match wins; the local names are only checked when the base reports not
            // found.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propValue;
            }
            if (propertyName == "Dest") {
                found = true;
                return this.Dest;
            } 
            else if (propertyName == "BlueprintValue") {
                found = true;
                return this.BlueprintValue;
            } 
            // Unknown names report found as false and return null.
            found = false;
            return null;
        }


        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // The base handles inherited properties first; only when it returns false are the
            // local names tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest") {
                // This is an unboxing cast, so a value that is not a boxed
                // GlobalTimeDomainSubtypesEnum throws InvalidCastException.
                Dest = (GlobalTimeDomainSubtypesEnum)value;
                return true;
            } 
            else if (propertyName == "BlueprintValue") {
                // A non-string value becomes null here rather than throwing.
                BlueprintValue = value as string;
                return true;
            } 

            return false;
        }

        #endregion

        #region Supporting Writing and Reading of Properties as XML Attributes

        override public void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Write Dest
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written; for example GLOBAL_TIME_DOMAIN is emitted as
            // GLOBAL-TIME-DOMAIN, and ReadAttributesFromXml reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Write BlueprintValue
            if (BlueprintValue != null)
            {
                // BLUEPRINT-VALUE is omitted when the value is null, so a null value survives a
                // write and read cycle as null.
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The base gets the first look at the attribute; the local attribute names are then
            // matched on the reader's current LocalName.
            base.ReadAttributesFromXml(xmlReader);

            string localName = xmlReader.LocalName;

            if (localName == "DEST")
            {
                GlobalTimeDomainSubtypesEnum tmpVal;
                // Hyphens become underscores before parsing, so GLOBAL-TIME-DOMAIN parses back to
                // GLOBAL_TIME_DOMAIN; when the parse fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<GlobalTimeDomainSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpVal, this, "Dest"))
                {
                    this.Dest = tmpVal;
                }
                return;
            }
            else if (localName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }

        #endregion

    } // class GlobalTimeDomainObjectRef

    public class GlobalTimeDomainObjectRefCollection : AutosarObjectCollection<IGlobalTimeDomainObjectRef>, IGlobalTimeDomainObjectRefCollection, ISortableCollection
    {
        public GlobalTimeDomainObjectRefCollection() : base() {}
        public GlobalTimeDomainObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        #region IList<IGlobalTimeDomainObjectRef> Members

        public void Add(IGlobalTimeDomainObjectRef item)
        {
            base.Add(item);
            // The parent is assigned after the base Add, so each item added this way points at
            // this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of Type IGlobalTimeDomainObjectRef and adds it to this collection.
        /// </summary>
        public IGlobalTimeDomainObjectRef AddNew()
        {
            // The element is created without a parent; the following Add assigns this collection
            // as its parent.
            IGlobalTimeDomainObjectRef newElement = new GlobalTimeDomainObjectRef();
            Add(newElement);
            return newElement;
        }
        public void Insert(int index, IGlobalTimeDomainObjectRef item)
        {
            base.Insert(index, item);
            // Inserted items get the same parent assignment as added ones.
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        // Explicit interface impl to exclude the method from public interface.
        void ISortableCollection.Sort()
        {
            // Ordering is delegated entirely to the base collection's Sort.
            base.Sort();
        }
        #endregion
    } // class GlobalTimeDomainObjectRefCollection
}
