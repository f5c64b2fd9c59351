/*
 * Models a string-valued AUTOSAR object that carries an optional Si value. It also provides a
 * collection that makes itself the parent of every item it adds or inserts. Si can be read and
 * written in two ways: through the typed property, or by name through GetPropertyValue and
 * SetPropertyValue, which first try the base class. The type descriptor is built once and lists
 * the metadata for the class. XML serialization adds an SI attribute to whatever the base class
 * writes and reads.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // ReSharper disable once RedundantNameQualifier
    public class MsrQueryArg : torneTec.DomainClasses.Autosar.V4xx.Implementation.StringObject, IMsrQueryArg
    {
        /// <summary>
        /// Backing store for Si; null means the SI attribute is left out when writing XML.
        /// </summary>
        private string _si;

        #region Constructors/Destructors

        public MsrQueryArg()
        {
        }

        public MsrQueryArg(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors/Destructors

        #region IMsrQueryArg Implementations

        #region Si

        public string Si
        {
            get
            {
                return _si;
            }

            set
            {
                _si = value;
            }
        }

        #endregion Si

        #endregion IMsrQueryArg Implementations

        #region IAutosarObject Implementations

        /// <summary>
        /// A deleted object is skipped entirely. This object has no child objects, so it never
        /// changes visitor.CurrentLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion IAutosarObject Implementations

        #region Metadata

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on the first read and then cached in the static field. The Si property descriptor
        /// is taken from the interface helper's descriptor, so both share one descriptor instance.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MsrQueryArg));
                    _typeDescriptor.XsdName = "MSR-QUERY-ARG";
                    _typeDescriptor.QualifiedName = "MsrQueryArg";
                    _typeDescriptor.Description = "This represents an argument to the query. Note that the arguments are not standardized and therefore subject to mutual agreement.";
                    _typeDescriptor.BaseTypeDescriptor = StringObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryArgHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMsrQueryArgHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence.
        /// An unknown name returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Si")
            {
                found = true;
                return this.Si;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The value is converted with "as", so any non-string value, including null, stores null
        /// in Si. The method still returns true in that case.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Si")
            {
                this.Si = value as string;
                return true;
            }

            return false;
        }

        #endregion Metadata

        #region IXmlFormat Implementations

        /// <summary>
        /// Base attributes are written first. SI is written whenever Si is not null, so an empty
        /// string still produces an empty attribute.
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Each call handles the single attribute the reader is positioned on. After the base class
        /// has had its turn, only SI is taken here and any other name is left untouched.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "SI")
            {
                this.Si = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion IXmlFormat Implementations
    }

    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once RedundantNameQualifier
    public class MsrQueryArgCollection : AutosarObjectCollection<IMsrQueryArg>, IMsrQueryArgCollection
    {
        #region Constructors/Destructors

        public MsrQueryArgCollection()
        {
        }

        public MsrQueryArgCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors/Destructors

        #region IMsrQueryArgCollection Implementations

        /// <summary>
        /// The parent is set to this collection object, not to the element that owns the
        /// collection.
        /// </summary>
        public void Add(IMsrQueryArg item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        // ReSharper disable once InconsistentNaming
        public IMsrQueryArg AddNew()
        {
            // The concrete type comes from the V4xx factory. The new item is parented through Add.
            IMsrQueryArg result = V4xxMain.Factory.CreateMsrQueryArg();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// This method hides Insert with "new" rather than overriding it. A call made through a
        /// reference typed as the base collection runs base.Insert and does not set ParentElement.
        /// </summary>
        public new void Insert(int index, IMsrQueryArg item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion IMsrQueryArgCollection Implementations
    }
}
