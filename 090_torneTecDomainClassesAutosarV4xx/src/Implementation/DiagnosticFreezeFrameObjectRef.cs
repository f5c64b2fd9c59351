/*
 * Models a reference to a freeze-frame element. Dest names the expected target kind as an enum,
 * BlueprintValue is an optional string, and Target is a typed view over the base class's
 * TargetAsReferrable that is returned only while Dest is the freeze-frame kind. Setting Target
 * stores the referrable in the base class and sets Dest to match. GetPropertyValue and
 * SetPropertyValue expose Dest and BlueprintValue after the base class has had its turn. The XML
 * methods carry the same two values as the DEST and BLUEPRINT-VALUE attributes, next to the base
 * class's attributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///<para/>UML: class DiagnosticFreezeFrameObjectRef.
    /// </summary>
    /// <remarks>
    /// <para>AUTOSAR 4.2.2 - TPS System Template: [TPS_STMO_00152].</para>
    /// </remarks>

    public partial class DiagnosticFreezeFrameObjectRef : AutosarObjectRef, IDiagnosticFreezeFrameObjectRef
    {
        /// <summary>
        /// Starts at the enum's zero value; WriteAttributesAsXml emits it as DEST even if it was
        /// never assigned.
        /// </summary>
        private DiagnosticFreezeFrameSubtypesEnum _dest;
        /// <summary>
        /// Null means the BLUEPRINT-VALUE attribute is omitted when writing.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Filled on the first read of TypeDescriptor and shared by all instances afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticFreezeFrameObjectRef()
        {
        }

        public DiagnosticFreezeFrameObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region AUTOSAR 4.2.2

        /// <summary>
        ///<para/>UML: attribute Dest.
        /// </summary>
        public DiagnosticFreezeFrameSubtypesEnum Dest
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
        /// <summary>
        ///<para/>UML: attribute BlueprintValue.
        /// </summary>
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
        /// <summary>
        ///<para/>UML: reference Target.
        /// </summary>
        public IDiagnosticFreezeFrame Target
        {
            get
            {
                // The stored referrable is returned only when Dest is the freeze-frame kind and
                // the object implements IDiagnosticFreezeFrame. Otherwise the result is null, even
                // though TargetAsReferrable may still hold an object.
                if (Dest == DiagnosticFreezeFrameSubtypesEnum.DIAGNOSTIC_FREEZE_FRAME)
                    return TargetAsReferrable as IDiagnosticFreezeFrame;
                else
                    return null;
            }
            set
            {
                // Dest is assigned unconditionally, so setting Target to null still sets Dest to
                // the freeze-frame kind.
                TargetAsReferrable = value;
                Dest = DiagnosticFreezeFrameSubtypesEnum.DIAGNOSTIC_FREEZE_FRAME;
            }
        }

        #endregion

        #region AcceptVisitor

         /// <summary>
         ///<para/>Accepts an object implementing the IVisitor interface.
         /// </summary>
         /// <param name="visitor">Reference to the visitor.</param>
         /// <param name="role">The role of the visited child object within its parent if exists. E.g. the name of the visited property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // A reference has no child objects to walk, so the visitor sees only this object and
            // CurrentLevel is left unchanged.
            visitor.Visit(this, role);
        }

        #endregion
        #region DiagnosticFreezeFrameObjectRef type descriptor

        /// <exclude>Excluded from description because it is inherited.</exclude>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached. Only Dest and BlueprintValue are added as property
                // descriptors here, and the base link points to AutosarObjectRef's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFreezeFrameObjectRef));

                    _typeDescriptor.XsdName = "DiagnosticFreezeFrameObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticFreezeFrameObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameObjectRefHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);  

                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <exclude>Excluded from description because it is inherited.</exclude>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region GetPropertyValue

        /// <exclude>
        /// Excluded from documentation because it is inherited.
        /// </exclude>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, and only names the base did not find reach the two
            // checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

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

        #endregion
        #region SetPropertyValue

        /// <summary>
        /// Implements the SetPropertyValue method from the IModelObject interface.
        /// This method sets a property with a specified value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object val)
        {
            if (base.SetPropertyValue(propertyName, val))
                return true;

            if (propertyName == "Dest")
            {
                // This is an unboxing cast: null throws NullReferenceException, and a value that
                // is neither the enum nor its underlying type throws InvalidCastException. The
                // BlueprintValue branch differs, because its 'as' cast turns a wrong type into
                // null.
                Dest  = (DiagnosticFreezeFrameSubtypesEnum)val;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = val as string;
                return true;
            }


            return false;
        }

        #endregion
        #region Xml Reading and Writing

        /// <exclude>Excluded from documentation because it is inherited.</exclude>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Write attributes from own class and the direct parent class.
            base.WriteAttributesAsXml(xmlWriter);
            #region AUTOSAR 4.2.2
            // DEST is written unconditionally, with underscores in the member name turned into
            // hyphens, so a member named A_B becomes A-B.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            #endregion
        }

        /// <exclude>Excluded from documentation because it is inherited.</exclude>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Check attributes from own class and the direct parent class.
            base.ReadAttributesFromXml(xmlReader);
            // Only the attribute the reader is currently positioned on is handled, with a
            // case-sensitive name comparison. Hyphens are mapped back to underscores before
            // parsing, and if parsing fails, Dest keeps its previous value.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticFreezeFrameSubtypesEnum val;
                if (XmlFormatUtilities.TryParseEnum<DiagnosticFreezeFrameSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out val, this, "Dest"))
                {
                    Dest  = val;
                }
            }
                else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    // The attribute text is stored as read, with no further check.
                    BlueprintValue  = xmlReader.ReadContentAsString();
                }


        }
        #endregion
    }
}
