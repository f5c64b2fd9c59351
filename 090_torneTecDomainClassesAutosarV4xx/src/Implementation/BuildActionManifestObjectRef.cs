/*
 * Holds a typed reference to a build action manifest: the destination subtype in Dest, an optional
 * blueprint value, and the referenced object through Target. Target yields an object only while
 * Dest names the manifest subtype. Lookups and updates by property name, and XML attribute reading
 * and writing, give the AutosarObjectRef base the first chance and handle only Dest and
 * BlueprintValue themselves. Dest travels in XML with hyphens in place of the enum's underscores.
 * Type metadata is built once into a static descriptor shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BuildActionManifestObjectRef : AutosarObjectRef, IBuildActionManifestObjectRef
    {
        /// <summary>
        /// Starts at the enum's default (zero) value until assigned, and Target stays null unless
        /// this equals BUILD_ACTION_MANIFEST.
        /// </summary>
        private BuildActionManifestSubtypesEnum _dest;
        private string _blueprintValue;

        #region Constructors

        public BuildActionManifestObjectRef()
            : base()
        {
        }

        public BuildActionManifestObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IBuildActionManifestObjectRef Members

        public BuildActionManifestSubtypesEnum Dest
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
        /// The getter returns null in two cases: Dest is not BUILD_ACTION_MANIFEST, or the stored
        /// referrable is not an IBuildActionManifest. The setter forces Dest after storing the
        /// value, so a later get returns what was set. Assigning null still sets Dest.
        /// </summary>
        public IBuildActionManifest Target
        {
            get { return (this.Dest == (BuildActionManifestSubtypesEnum.BUILD_ACTION_MANIFEST)) ? TargetAsReferrable as IBuildActionManifest : null; }
            set
            {
                this.TargetAsReferrable = value;
                this.Dest = BuildActionManifestSubtypesEnum.BUILD_ACTION_MANIFEST;
            }
        }


        #endregion

        #region AcceptVisitor methods

        /// <summary>
        /// A reference has no children, so only this node is visited and the visitor's level is
        /// left unchanged. Deleted references are skipped.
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
        /// Built on first access and cached in the static field, so every later call returns the
        /// same instance. The Dest and BlueprintValue descriptors are taken from the interface
        /// helpers' descriptors, not created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BuildActionManifestObjectRef));
                    _typeDescriptor.XsdName = nameof(BuildActionManifestObjectRef);
                    _typeDescriptor.QualifiedName = "BuildActionManifestObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionManifestObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionManifestObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base is asked first, and the local names are checked only when it reports not found.
        /// Callers must read found to tell a null BlueprintValue apart from an unknown name,
        /// because both return null.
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
        /// Dest is unboxed with a direct cast, so value must be a boxed
        /// BuildActionManifestSubtypesEnum. Any other type throws InvalidCastException, and null
        /// throws NullReferenceException. BlueprintValue uses as, so a non-string value stores null
        /// but still returns true.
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
                    this.Dest = (BuildActionManifestSubtypesEnum)value;
                return true;
                case "BlueprintValue":
                    this.BlueprintValue = value as string;
                return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// DEST is always written, even when never assigned. Each underscore becomes a hyphen, e.g.
        /// BUILD_ACTION_MANIFEST is written as BUILD-ACTION-MANIFEST. BLUEPRINT-VALUE is left out
        /// only when null, so an empty string is still written.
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
        /// Handles the attribute the reader is on, keyed by its local name. Hyphens are turned back
        /// into underscores before parsing, which reverses WriteAttributesAsXml. When TryParseEnum
        /// fails, Dest keeps its previous value.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

                if (xmlReader.LocalName == "DEST")
                {
                    BuildActionManifestSubtypesEnum parsedEnumValue;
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
