/*
 * Models a reference to a BswServiceDependencyIdent, holding a DEST value naming the target's
 * meta-class and an optional BLUEPRINT-VALUE string beside the target kept in the base class.
 * Setting Target stores the object and sets Dest to BSW_SERVICE_DEPENDENCY_IDENT. Reading Target
 * returns the object only while Dest still has that value. Both attributes can be read and written
 * by name and are serialized as XML attributes, with enum names mapped between underscores and
 * hyphens.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class that represents an instance of type BswServiceDependencyIdentObjectRef in AR.
    /// </summary>
    public class BswServiceDependencyIdentObjectRef : AutosarObjectRef, IBswServiceDependencyIdentObjectRef
    {
        #region Fields and objects for properties
        /// <summary>
        /// Has no null state, so it is always written to XML; if never set, it holds the enum's
        /// default value.
        /// </summary>
        private BswServiceDependencyIdentSubtypesEnum _dest;
        /// <summary>
        /// Null means the BLUEPRINT-VALUE attribute is left out when writing.
        /// </summary>
        private string _blueprintValue;
        #endregion

        #region Fields and objects for type descriptor

        /// <summary>
        /// Shared by every instance and built on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Implementation of IAutosarObject

        /// <summary>
        /// This constructor is used internally by the Creator class.
        /// </summary>
        public BswServiceDependencyIdentObjectRef() : base()
        {
        }

        /// <summary>
        /// This constructor is used internally by the Creator class.
        /// </summary>
        public BswServiceDependencyIdentObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Properties and internal objects
        #region dest
        /// <summary>
        /// Represents the DEST attribute of type BswServiceDependencyIdentSubtypesEnum.
        /// 
        /// Lower multiplicity = 1
        /// Upper multiplicity = 1
        /// 
        /// </summary>
        public BswServiceDependencyIdentSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }
        #endregion



        #region blueprintValue
        /// <summary>
        /// Represents the BLUEPRINT-VALUE attribute of type String.
        /// 
        /// Lower multiplicity = 0
        /// Upper multiplicity = 1
        /// 
        /// </summary>
        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }
        #endregion
        #endregion

        #region Class specific members

        /// <summary>
        /// Returns the referenced object if the reference has been resolved. Otherwise null. The type of the returned
        /// object is guaranteed to be conform to the target type used for resolving the reference.
        /// A reference can only become unresolved if the referenced object is an IReferrable and has been deleted.
        /// </summary>
        public IBswServiceDependencyIdent Target
        {
            get
            {
                // If Dest is changed to another value after Target was set, this returns null even
                // though the base still holds the object. The cast uses as, so a stored object of
                // another type also yields null.
                if (this.Dest == BswServiceDependencyIdentSubtypesEnum.BSW_SERVICE_DEPENDENCY_IDENT)
                    return this.TargetAsReferrable as IBswServiceDependencyIdent;
                return null;
            }
            set
            {
                // TargetAsReferrable is assigned before Dest, so assigning null still leaves Dest
                // at BSW_SERVICE_DEPENDENCY_IDENT.
                this.TargetAsReferrable = value;
                this.Dest = BswServiceDependencyIdentSubtypesEnum.BSW_SERVICE_DEPENDENCY_IDENT;
            }
        }
        #endregion
        #region Visitor support

        #region Implementation for IAutosarObject

        /// <summary>
        /// References are leaves: only this object is visited, CurrentLevel is not changed, and
        /// deleted references are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        #endregion


        #endregion

        #region Type descriptor

        #region Static properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswServiceDependencyIdentObjectRef));
                    _typeDescriptor.XsdName = "BswServiceDependencyIdentObjectRef";
                    _typeDescriptor.QualifiedName = "BswServiceDependencyIdentObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors come from the interface descriptors, indexed by name
                    // rather than created here. These names must match the strings tested in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Navigation support

        /// <summary>
        /// Base properties take precedence. Dest is then returned boxed as the enum, and
        /// BlueprintValue may be returned as null with found still set to true.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }


        /// <summary>
        /// The base class gets the first chance at every name. Dest uses a direct cast, so a value
        /// that is not a boxed BswServiceDependencyIdentSubtypesEnum throws InvalidCastException.
        /// BlueprintValue uses as, so a non-string value sets it to null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                Dest = (BswServiceDependencyIdentSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion
        #region XML serialization

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML value uses hyphens, so
            // BSW_SERVICE_DEPENDENCY_IDENT is written as BSW-SERVICE-DEPENDENCY-IDENT.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Dispatches on the reader's current LocalName, so the reader is expected to be on an
        /// attribute node. The base class reads the attribute first, then this method checks for
        /// its own two names.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                BswServiceDependencyIdentSubtypesEnum tmpValue;
                // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
                // Dest keeps its previous value. The call also passes this object and the property
                // name.
                if (XmlFormatUtilities.TryParseEnum(
                    xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, 
                    this, "Dest"))
                    this.Dest = tmpValue;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw attribute text is stored unchanged.
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
