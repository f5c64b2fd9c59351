/*
 * Models a reference to a supervision checkpoint: a destination kind, an optional blueprint value,
 * and the target handled by the AutosarObjectRef base. Target resolves only when the kind is
 * SUPERVISION_CHECKPOINT, and setting a target sets that kind. The kind is serialized as the DEST
 * attribute, with enum underscores turned into hyphens on write and back on read, so
 * SUPERVISION_CHECKPOINT appears as SUPERVISION-CHECKPOINT in XML. Access by name and the type
 * descriptor cover Dest and BlueprintValue.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Int = System.Int32;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region SupervisionCheckpointObjectRef
	
	public class SupervisionCheckpointObjectRef : AutosarObjectRef , ISupervisionCheckpointObjectRef
	{
		#region Element properties
		
		/// <summary>
		/// Names which subtype the reference points to and gates what Target returns.
		/// </summary>
		SupervisionCheckpointSubtypesEnum _dest; // SupervisionCheckpointSubtypesEnum
		String _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
		#endregion
		
        public SupervisionCheckpointObjectRef()
        {
        }

        public SupervisionCheckpointObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Ref Properties

        public SupervisionCheckpointSubtypesEnum Dest 
		{
			get { return _dest;}
			set { _dest = value; }
		}
        
        public String BlueprintValue 
		{
			get { return _blueprintValue;}
			set { _blueprintValue = value; }
		}
		

		/// <summary>
		/// The getter returns null, not a cast failure, when Dest is another kind or the resolved
		/// object is not an ISupervisionCheckpoint. The setter stores the object through the base
		/// and sets Dest, also when value is null.
		/// </summary>
		public ISupervisionCheckpoint Target
		{
			get
			{
				if ((int)Dest==((int)SupervisionCheckpointSubtypesEnum.SUPERVISION_CHECKPOINT))
                {
                    return TargetAsReferrable as ISupervisionCheckpoint;
                }
				return null;
			} 
            set
			{
				TargetAsReferrable = value;
                Dest = SupervisionCheckpointSubtypesEnum.SUPERVISION_CHECKPOINT;
			}
		}
		
		#endregion    

        /// <summary>
        /// References are leaves for traversal: only the reference itself is visited, and the depth
        /// is not changed.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #region TypeDescriptor
        /// <summary>
        /// Created once on first access; the Dest descriptor comes from the interface helper and
        /// BlueprintValue from the generic reference helper.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SupervisionCheckpointObjectRef));
                    _typeDescriptor.XsdName = "SupervisionCheckpointObjectRef";
                    _typeDescriptor.QualifiedName = "SupervisionCheckpointObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

        #region general processing
                

        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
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

        public override bool SetPropertyValue(String propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "Dest")
            {
                // Dest is unboxed with a direct cast, so a null or incompatible value throws
                // instead of returning false; BlueprintValue falls back to null for non-strings.
                Dest = (SupervisionCheckpointSubtypesEnum)value;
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

        #region XML processing

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even before a target is set, so every serialized reference
            // carries a kind.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute(); 
			// BLUEPRINT-VALUE is written only when it has been set.
			if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();		
			}
        }
		
		
	    /// <summary>
	    /// Handles only the attribute the reader is currently on, so it is called once per
	    /// attribute; other attribute names are ignored after the base call.
	    /// </summary>
	    public override void ReadAttributesFromXml(XmlReader xmlReader)
	     {
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName=="DEST")
            {
                SupervisionCheckpointSubtypesEnum newValue;
                // The text is mapped from hyphens back to underscores before parsing; if parsing
                // fails, the helper is given this object and the property name, and _dest keeps
                // its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "Dest"))
                {
                    _dest = newValue;
                }
			} 
			else if (xmlReader.LocalName=="BLUEPRINT-VALUE")
            {
                // The field is set directly, bypassing the property setter.
                _blueprintValue = xmlReader.ReadContentAsString();
			}
			
		}		
		#endregion 
		
	}
	#endregion
} // namespace
