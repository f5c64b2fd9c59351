/*
 * Implements a reference whose destination is an RPT profile, together with a collection of such
 * references. Each reference stores a destination subtype (Dest) and an optional blueprint value.
 * It exposes a typed Target that reads and writes the base class's TargetAsReferrable. Property
 * access by name, the static type descriptor and XML attribute reading and writing all cover only
 * these two fields and defer to AutosarObjectRef first. The collection sets every added or
 * inserted reference's ParentElement to itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RptProfileObjectRef : AutosarObjectRef, IRptProfileObjectRef
    {
        #region Fields

        /// <summary>
        /// Holds the enum's default value until set through Dest, through Target, by name or from a
        /// DEST attribute.
        /// </summary>
        private RptProfileSubtypesEnum _dest;

        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Built on first access to TypeDescriptor and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public RptProfileObjectRef()
        {
        }

        public RptProfileObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IRptProfileObjectRef Members

        public RptProfileSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        #endregion

        #region IRef Members

        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        #endregion

        /// <summary>
        /// Target is typed only while Dest is RPT_PROFILE, and it also yields null when the stored
        /// referrable is not an IRptProfile, because of the as cast.
        /// </summary>
        public IRptProfile Target
        {
            get
            {
                if (Dest == RptProfileSubtypesEnum.RPT_PROFILE)
                {
                    return TargetAsReferrable as IRptProfile;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting Target always forces Dest to RPT_PROFILE, even when the value is null,
                // so the getter can return the value again.
                TargetAsReferrable = value;
                Dest = RptProfileSubtypesEnum.RPT_PROFILE;
            }
        }

        #region IAutosarObjectBase Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped entirely, and no children are visited because a
            // reference has none.
            if (IsDeleted) return;

            visitor.Visit(this, role);

        }

        #endregion

        #region IAutosarObject Members

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, and the instance stored in the static field is
                // returned on every later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(typeof(RptProfileObjectRef));
                    _typeDescriptor.XsdName = "RptProfileObjectRef";
                    _typeDescriptor.QualifiedName = "RptProfileObjectRef";
                    _typeDescriptor.BaseTypeDescriptor =
                        AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRptProfileObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    // Only the two properties declared on this class are added, looked up by name
                    // in the interface helper descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRptProfileObjectRefHelper.TypeDescriptor.PropertyDescriptors[
                            "Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            // The base class gets the first chance to resolve the name, and names it reports found
            // never reach the checks below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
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
            // An unknown name resets found to false so the caller can tell a missing property from
            // a null value.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // The unboxing cast needs a boxed RptProfileSubtypesEnum; a null value or any
                // other type throws instead of returning false.
                Dest = (RptProfileSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null through the as cast, which then suppresses
                // the BLUEPRINT-VALUE attribute on write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when Dest still holds its default.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML form uses hyphens, so RPT_PROFILE is written
            // as "RPT-PROFILE".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Only the attribute the reader is on is handled; other attribute names are ignored
            // here after the base class has seen them.
            if (xmlReader.LocalName == "DEST")
            {
                RptProfileSubtypesEnum x;
                // Hyphens are turned back into underscores, so "RPT-PROFILE" parses as
                // RPT_PROFILE, and Dest keeps its old value when TryParseEnum reports failure.
                if (XmlFormatUtilities.TryParseEnum(
                    xmlReader.ReadContentAsString().Replace("-", "_"), out x, this, "Dest"))
                {
                    Dest = x;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion
    }

    public class RptProfileObjectRefCollection : AutosarObjectCollection<IRptProfileObjectRef>, IRptProfileObjectRefCollection
    {
        #region Constructors

        public RptProfileObjectRefCollection()
        { }

        public RptProfileObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion

        #region IRptProfileObjectRefCollection Members

        public void Add(IRptProfileObjectRef item)
        {
            // Each added item is re-parented to the collection, not to the collection's own
            // parent.
            base.Add(item);
            item.ParentElement = this;
        }

        public IRptProfileObjectRef AddNew()
        {
            // The reference is built without a parent, and Add then sets its ParentElement to this
            // collection.
            IRptProfileObjectRef item = new RptProfileObjectRef();
            Add(item);
            return item;
        }

        public void Insert(int index, IRptProfileObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            // This explicit interface member only forwards to the base Sort.
            base.Sort();
        }

        #endregion
    }
}
