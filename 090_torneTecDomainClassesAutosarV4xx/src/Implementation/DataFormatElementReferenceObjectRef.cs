/*
 * Represents a reference whose target is any data-format-element-reference object, together with a
 * Dest kind derived from the target. The target itself is kept in the base class's
 * TargetAsReferrable. Assigning Target records the target's kind in Dest from the interfaces it
 * implements. The typed TargetAs… properties narrow Target with "as", and their setters go back
 * through Target so that Dest follows. Dest and BlueprintValue are the properties this class
 * exposes by name and writes as XML attributes; the target itself has no property of its own here.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. Valid target types are:
    /// AbstractClassTailoring
    /// AggregationTailoring
    /// ConcreteClassTailoring
    /// ConstraintTailoring
    /// PrimitiveAttributeTailoring
    /// ReferenceTailoring
    /// SdgTailoring
    /// </summary>
    public class DataFormatElementReferenceObjectRef:
        AutosarObjectRef,
        IDataFormatElementReferenceObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until Target or XML reading assigns it. It is written to
        /// XML in every case.
        /// </summary>
        private DataFormatElementReferenceSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the DataFormatElementReferenceObjectRef class.
        /// </summary>
        public DataFormatElementReferenceObjectRef() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataFormatElementReferenceObjectRef class.
        /// </summary>
        /// <param name="parent">Logical parent.</param>
        public DataFormatElementReferenceObjectRef(IAutosarObjectBase parent) : base(parent) {
        }
        /// <summary>
        /// Gets or sets the Dest property.
        /// </summary>
        public DataFormatElementReferenceSubtypesEnum Dest
        {
          // Dest returns the stored kind as is; it is not recomputed from the current target.
          get { return _dest; }
          // Assigning Dest directly does not touch the target, so Dest and the target's real kind
          // can disagree.
          set { _dest = value; }
        }
        /// <summary>
        /// Gets or sets the BlueprintValue property.
        /// </summary>
        public String BlueprintValue { get; set; }

        /// <summary>
        /// Gets or sets the Target property.
        /// </summary>
        public IDataFormatElementReference Target
        {
          get
          {
            // Each listed Dest value leads to the same cast, so the result does not depend on
            // which listed kind is stored. A target that does not implement
            // IDataFormatElementReference yields null.
            if (Dest == DataFormatElementReferenceSubtypesEnum.ABSTRACT_CLASS_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.AGGREGATION_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.CONCRETE_CLASS_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.CONSTRAINT_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.PRIMITIVE_ATTRIBUTE_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.REFERENCE_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.SDG_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.ATTRIBUTE_TAILORING)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.DATA_FORMAT_ELEMENT_SCOPE)
              return TargetAsReferrable as IDataFormatElementReference;
            if (Dest == DataFormatElementReferenceSubtypesEnum.DATA_FORMAT_ELEMENT_REFERENCE)
              return TargetAsReferrable as IDataFormatElementReference;
              // Reached only when Dest holds a value outside the listed kinds.
              return null;
          }
          set 
          {
            // The target is stored before its type is checked; a null value clears the target and
            // keeps Dest.
            TargetAsReferrable = value;
            // The first interface in this chain that the value implements decides Dest, so an
            // object implementing several of them gets the earliest match. A non-null value
            // matching none of them gets DATA_FORMAT_ELEMENT_REFERENCE.
            if (value is IAbstractClassTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.ABSTRACT_CLASS_TAILORING;
            else if (value is IAggregationTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.AGGREGATION_TAILORING;
            else if (value is IConcreteClassTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.CONCRETE_CLASS_TAILORING;
            else if (value is IConstraintTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.CONSTRAINT_TAILORING;
            else if (value is IPrimitiveAttributeTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.PRIMITIVE_ATTRIBUTE_TAILORING;
            else if (value is IReferenceTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.REFERENCE_TAILORING;
            else if (value is ISdgTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.SDG_TAILORING;
            else if (value is IAttributeTailoring)
              Dest = DataFormatElementReferenceSubtypesEnum.ATTRIBUTE_TAILORING;
            else if (value is IDataFormatElementScope)
              Dest = DataFormatElementReferenceSubtypesEnum.DATA_FORMAT_ELEMENT_SCOPE;
            else if (value != null)
              Dest = DataFormatElementReferenceSubtypesEnum.DATA_FORMAT_ELEMENT_REFERENCE;
            else
              if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsAbstractClassTailoring property.
        /// </summary>
        public IAbstractClassTailoring TargetAsAbstractClassTailoring
        {
          get
          {
            // Returns null when there is no target or when the target is not an abstract-class
            // tailoring.
            return Target as IAbstractClassTailoring;
          }
          set
          {
            // Goes through Target so Dest is recomputed. Assigning null clears the target and
            // leaves Dest as it was.
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsAggregationTailoring property.
        /// </summary>
        public IAggregationTailoring TargetAsAggregationTailoring
        {
          get
          {
            // Returns null unless the target is an aggregation tailoring; the other TargetAs
            // getters below follow the same pattern for their own type.
            return Target as IAggregationTailoring;
          }
          set
          {
            // Goes through Target so Dest is recomputed, as do the other TargetAs setters.
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsConcreteClassTailoring property.
        /// </summary>
        public IConcreteClassTailoring TargetAsConcreteClassTailoring
        {
          get
          {
            return Target as IConcreteClassTailoring;
          }
          set
          {
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsConstraintTailoring property.
        /// </summary>
        public IConstraintTailoring TargetAsConstraintTailoring
        {
          get
          {
            return Target as IConstraintTailoring;
          }
          set
          {
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsPrimitiveAttributeTailoring property.
        /// </summary>
        public IPrimitiveAttributeTailoring TargetAsPrimitiveAttributeTailoring
        {
          get
          {
            return Target as IPrimitiveAttributeTailoring;
          }
          set
          {
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsReferenceTailoring property.
        /// </summary>
        public IReferenceTailoring TargetAsReferenceTailoring
        {
          get
          {
            return Target as IReferenceTailoring;
          }
          set
          {
            Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the TargetAsSdgTailoring property.
        /// </summary>
        public ISdgTailoring TargetAsSdgTailoring
        {
          get
          {
            return Target as ISdgTailoring;
          }
          set
          {
            Target = value;
          }
        }
    
        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this element in the relationship with the visiting element</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
          // An object marked deleted is skipped, so visitors never see it.
          if (IsDeleted)
            return;
          visitor.Visit(this ,role);
        }
    
    

        #region meta model

        /// <summary>
        /// Built on first access to TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor for this instance.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DataFormatElementReferenceObjectRef));
                    _typeDescriptor.XsdName = "DataFormatElementReferenceObjectRef";
                    _typeDescriptor.QualifiedName = "DataFormatElementReferenceObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     AbstractClassTailoring     AggregationTailoring     ConcreteClassTailoring     ConstraintTailoring     PrimitiveAttributeTailoring     ReferenceTailoring     SdgTailoring";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are listed as properties here; Target and its typed views
          // do not appear among them.
          _typeDescriptor.PropertyDescriptors.Add(IDataFormatElementReferenceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor for this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>Gets the value of the specified property.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "Dest")
            {
                found = true;
                // Returns Dest even when nothing has assigned it, which gives the enum default.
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

        /// <summary>Sets the the specified property.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // There is no null case here: the value is unboxed directly into the enum, and
                // Target is not changed.
                Dest = (DataFormatElementReferenceSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, which drops the BLUEPRINT-VALUE
                // attribute on writing.
                BlueprintValue = value as String;
                return true;
            }

            return false;
        }

        /// <summary>Writes the XML for the attributes of this object.</summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, with underscores turned into hyphens; for example
            // DATA_FORMAT_ELEMENT_SCOPE is written as "DATA-FORMAT-ELEMENT-SCOPE".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is omitted when the value is null; an empty string is still written.
            if (BlueprintValue != null)
            {
              xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
              xmlWriter.WriteString(BlueprintValue);
              xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>Reads the XML for the attributes of this object.</summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles the attribute the reader is currently on, after the base has seen it. Names
            // that are not matched below are ignored here.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                DataFormatElementReferenceSubtypesEnum value;
                // Hyphens are turned back into underscores before parsing. If parsing fails, the
                // failure is left to TryParseEnum, and Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum<DataFormatElementReferenceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                  Dest = value;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw attribute text is stored without any further check.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }
}
