/*
 * Represents a typed reference to an operation argument instance. It carries a DEST subtype tag
 * and an optional blueprint value alongside the target held by the base reference. Target resolves
 * only when Dest names the operation argument instance subtype, and assigning Target sets that
 * tag. Both fields are exposed through reflective get and set and a lazily built static type
 * descriptor. They travel in XML as the DEST and BLUEPRINT-VALUE attributes, with enum underscores
 * written as hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    public class AutosarOperationArgumentInstanceObjectRef : AutosarObjectRef, IAutosarOperationArgumentInstanceObjectRef 
	{
		#region members

		/// <summary>
		/// Subtype tag checked by Target; it is written to XML as the DEST attribute on every
		/// write.
		/// </summary>
		private AutosarOperationArgumentInstanceSubtypesEnum _dest;

		/// <summary>
		/// Optional; BLUEPRINT-VALUE is written only when this is non-null.
		/// </summary>
		private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructors

		public AutosarOperationArgumentInstanceObjectRef()
		{
		}

		public AutosarOperationArgumentInstanceObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

		#endregion

		#region properties

        public AutosarOperationArgumentInstanceSubtypesEnum Dest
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
		/// The getter returns the base target cast to IAutosarOperationArgumentInstance only when
		/// Dest holds AUTOSAR_OPERATION_ARGUMENT_INSTANCE. It returns null otherwise, or when the
		/// cast fails. The setter stores the target first and then sets Dest, so the getter's Dest
		/// check passes afterwards.
		/// </summary>
		public IAutosarOperationArgumentInstance Target
		{
			get 
			{	if (this.Dest == AutosarOperationArgumentInstanceSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE)
				{
					return this.TargetAsReferrable as IAutosarOperationArgumentInstance;
				}
				return null;
			}
			set 
			{
				this.TargetAsReferrable = value;
				Dest = AutosarOperationArgumentInstanceSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE;
			}
		}

		#endregion

        #region IAutosarObject methods

        /// <summary>
        /// A reference is a leaf for visitors: only this object is visited, and CurrentLevel is
        /// left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region IAutosarObjectInformation members

        /// <summary>
        /// Built once on first access and cached in the static field. It lists the realized
        /// interfaces and the Dest and BlueprintValue property descriptors taken from the interface
        /// helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AutosarOperationArgumentInstanceObjectRef));
                    _typeDescriptor.XsdName = "AutosarOperationArgumentInstanceObjectRef";
					_typeDescriptor.QualifiedName = "AutosarOperationArgumentInstanceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarOperationArgumentInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    _typeDescriptor.PropertyDescriptors.Add(IAutosarOperationArgumentInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

		#region IAutosarObjectBase members

		/// <summary>
		/// Names known to the base resolve first. found is set for Dest and BlueprintValue even
		/// when BlueprintValue is null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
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

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "Dest")
            {
                // Unboxing cast: a value that is not this enum throws InvalidCastException, and
                // null throws NullReferenceException.
                this.Dest = (AutosarOperationArgumentInstanceSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through the as cast, so the attribute is left
                // out on the next write.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
		}

		#endregion

		#region auxiliary

		
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with underscores turned into hyphens. For example,
            // AUTOSAR_OPERATION_ARGUMENT_INSTANCE becomes AUTOSAR-OPERATION-ARGUMENT-INSTANCE, and
            // ReadAttributesFromXml reverses this.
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
		/// Handles one attribute per call, chosen by the reader's current LocalName; a name matched
		/// by neither branch is left to the base call alone.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                AutosarOperationArgumentInstanceSubtypesEnum enumValue;
                // Hyphens go back to underscores before parsing. When TryParseEnum fails, Dest
                // keeps its previous value; this object and the "Dest" name are passed along to
                // the helper.
                if (XmlFormatUtilities.TryParseEnum<AutosarOperationArgumentInstanceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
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
	}
}
