/*
 * Holds a typed reference to a build action: the destination subtype in Dest, an optional
 * blueprint value, and the referenced object through Target. Target yields an object only while
 * Dest is BUILD_ACTION. Lookups and updates by property name, and XML attribute reading and
 * writing, give the AutosarObjectRef base the first chance and handle only Dest and BlueprintValue
 * themselves. Dest is converted between underscore and hyphen form at the XML boundary. Type
 * metadata is built once into a shared static descriptor.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BuildActionObjectRef : AutosarObjectRef, IBuildActionObjectRef
    {
        /// <summary>
        /// Holds the enum's default (zero) value until assigned, and Target is null unless this is
        /// BUILD_ACTION.
        /// </summary>
        private BuildActionSubtypesEnum _dest;
        private string _blueprintValue;

        #region Constructors

        public BuildActionObjectRef()
            : base()
        {
        }

        public BuildActionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IBuildActionObjectRef Members

        public BuildActionSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// The getter returns null if Dest is not BUILD_ACTION or the stored referrable is not an
        /// IBuildAction. The setter sets Dest after storing the value, so reading back returns it,
        /// and assigning null sets Dest as well.
        /// </summary>
        public IBuildAction Target
        {
            get { return (this.Dest == (BuildActionSubtypesEnum.BUILD_ACTION)) ? TargetAsReferrable as IBuildAction : null; }
            set
            {
                this.TargetAsReferrable = value;
                this.Dest = BuildActionSubtypesEnum.BUILD_ACTION;
            }
        }


        #endregion

        #region AcceptVisitor methods

        /// <summary>
        /// There are no children to visit, so only this node is reported and the visitor level is
        /// not touched. Deleted references are not visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted == true)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion
        #region TypeDescriptor / meta type handling
        /// <summary>
        /// Created on first access and reused afterwards. The Dest and BlueprintValue descriptors
        /// come from the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BuildActionObjectRef));
                    _typeDescriptor.XsdName = nameof(BuildActionObjectRef);
                    _typeDescriptor.QualifiedName = "BuildActionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion





        #region Overrides of XmlFormat Methods

        /// <summary>
        /// Local names are checked only when the base reports not found. An unknown name and a null
        /// BlueprintValue both return null, so callers have to inspect found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object temp = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return temp;
            }

            switch(propertyName)
            {
                case "Dest":
                    found = true;
         return this.Dest;
                case "BlueprintValue":
                    found = true;
         return this.BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Dest is unboxed directly, so value must be a boxed BuildActionSubtypesEnum. Another type
        /// throws InvalidCastException, and null throws NullReferenceException. A non-string
        /// BlueprintValue becomes null through as, and the call still reports success.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
         {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            switch(propertyName)
            {
                case "Dest":
                    this.Dest = (BuildActionSubtypesEnum)value;
                return true;
                case "BlueprintValue":
                    this.BlueprintValue = value as string;
                return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// DEST is written in every case; for example BUILD_ACTION becomes BUILD-ACTION.
        /// BLUEPRINT-VALUE is skipped only when null, and an empty string is written.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

                xmlWriter.WriteStartAttribute("DEST");
                xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }


        }

        /// <summary>
        /// Acts on the attribute the reader is positioned on, keyed by its local name. Hyphens are
        /// mapped back to underscores before parsing. Dest is left unchanged when parsing fails.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

                if (xmlReader.LocalName == "DEST")
                {
                    BuildActionSubtypesEnum parsedEnumValue;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnumValue, this, "Dest") == true)
                    {
                        this.Dest = parsedEnumValue;
                    }

                    return;
                }
                if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    return;
                }
        }

        #endregion

        private static ITypeDescriptor _typeDescriptor;
    }

 }
