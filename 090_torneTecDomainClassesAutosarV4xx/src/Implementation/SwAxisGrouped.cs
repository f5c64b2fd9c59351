/*
 * Models an axis that several calibration parameters share. It combines an optional maximum
 * gradient and monotony, a reference to the shared axis type, a text axis index, an owned
 * parameter reference and a data instance reference. The two optional values each keep a flag that
 * records whether they were set, and their getters throw until then. The two object references are
 * created on first access, while the parameter reference stays null until set and is the only
 * child DeleteChild removes. Reflective get and set, visiting and XML I/O all follow one fixed
 * element order, and the reader only picks up elements in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwAxisGrouped : AutosarObject, ISwCalprmAxisTypeProps, ISwAxisGrouped, ISwCalprmRefProxy, ISwCalprmAxis_ChoiceItem
   {

      double _maxGradient;
      /// <summary>
      /// The MaxGradient setter sets this flag. Setting the flag to false marks the value unset:
      /// the old number stays in the field but can no longer be read through the getter.
      /// </summary>
      bool _hasMaxGradient;
      /// <summary>
      /// Reading before a value is assigned throws, so check HasMaxGradient first. Assigning any
      /// number, including 0, sets the flag.
      /// </summary>
      public double MaxGradient
      {
         get
         {
            if (!HasMaxGradient)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'SwAxisGrouped.MaxGradient' failed. A value must be assigned first.");
            }
            return _maxGradient;
         }
         set
         {
            _maxGradient = value;
            HasMaxGradient = true;
         }
      }

      public bool HasMaxGradient
      {
         get
         {
            return _hasMaxGradient;
         }
         set
         {
            _hasMaxGradient = value;
         }
      }

      MonotonyEnum _monotony;
      bool _hasMonotony;
      /// <summary>
      /// Follows the MaxGradient pattern: the getter throws until a value is set, and HasMonotony
      /// reports whether one is.
      /// </summary>
      public MonotonyEnum Monotony
      {
         get
         {
            if (!HasMonotony)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'SwAxisGrouped.Monotony' failed. A value must be assigned first.");
            }
            return _monotony;
         }
         set
         {
            _monotony = value;
            HasMonotony = true;
         }
      }

      public bool HasMonotony
      {
         get
         {
            return _hasMonotony;
         }
         set
         {
            _hasMonotony = value;
         }
      }

      IApplicationPrimitiveDataTypeObjectRef _sharedAxisTypeRef;
      /// <summary>
      /// Created empty on first access and owned by this object, so it is never null.
      /// </summary>
      public IApplicationPrimitiveDataTypeObjectRef SharedAxisTypeRef
      {
         get
         {
            if (_sharedAxisTypeRef == null)
            {
               _sharedAxisTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
            }
            return _sharedAxisTypeRef;
         }
      }

      string _swAxisIndex;
      public string SwAxisIndex
      {
         get
         {
            return _swAxisIndex;
         }
         set
         {
            // A value that fails the facet check is reported to the validator but still stored
            // below, so invalid text can be read back and written out.
            if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
            {
               // The reported path uses the nearest referrable ancestor. Without a referrable
               // ancestor the path is just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SwAxisIndex", value, null));
            }
            _swAxisIndex = value;
         }
      }

      IAutosarParameterRef _arParameter;
      public IAutosarParameterRef ArParameter
      {
         get
         {
            return _arParameter;
         }
         set
         {
            _arParameter = value;
            // The assigned reference gets this object as parent. Assigning null leaves the
            // previous reference's parent as it was.
            if (value != null) value.ParentElement = this;
         }
      }

      IMcDataInstanceObjectRef _mcDataInstanceRef;
      /// <summary>
      /// Never null. A reference without a target path is treated as not set when writing.
      /// </summary>
      public IMcDataInstanceObjectRef McDataInstanceRef
      {
         get
         {
            if (_mcDataInstanceRef == null)
            {
               _mcDataInstanceRef = new McDataInstanceObjectRef(this);
            }
            return _mcDataInstanceRef;
         }
      }

      /// <summary>
      /// Creates a new parameter reference from the factory and attaches it through the setter,
      /// replacing any earlier one, then returns it.
      /// </summary>
      public IAutosarParameterRef CreateArParameter()
      {
         ArParameter = V4xxMain.Factory.CreateAutosarParameterRef();
         return ArParameter;
      }

      public SwAxisGrouped()
      {
      }

      public SwAxisGrouped(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Skips deleted objects. Otherwise it visits this object and then its three reference parts
      /// one level deeper, each only while the raised level is within MaxLevel. The optional values
      /// and the axis index are not visited as children.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The lazily created reference is never null here, so it is visited even when its
            // target path is empty.
            if (SharedAxisTypeRef != null) ((IAutosarObjectBase)SharedAxisTypeRef).AcceptVisitor(visitor, "SharedAxisTypeRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ArParameter != null) ((IAutosarObjectBase)ArParameter).AcceptVisitor(visitor, "ArParameter");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (McDataInstanceRef != null) ((IAutosarObjectBase)McDataInstanceRef).AcceptVisitor(visitor, "McDataInstanceRef");
         }
         visitor.CurrentLevel--;
      }

      static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Built once on first use and then cached. The six property descriptors are taken from the
      /// helpers of the three realized interfaces, so the same descriptor objects are shared.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (SwAxisGrouped));
               _typeDescriptor.XsdName = "SW-AXIS-GROUPED";
               _typeDescriptor.QualifiedName = "SwAxisGrouped";
               _typeDescriptor.Description = @"An SwAxisGrouped is an axis which is shared between multiple calibration parameters.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisGroupedHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor.PropertyDescriptors["MaxGradient"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor.PropertyDescriptors["Monotony"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisGroupedHelper.TypeDescriptor.PropertyDescriptors["SharedAxisTypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisGroupedHelper.TypeDescriptor.PropertyDescriptors["SwAxisIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor.PropertyDescriptors["ArParameter"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmRefProxyHelper.TypeDescriptor.PropertyDescriptors["McDataInstanceRef"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Base properties are looked up first. Optional values come back boxed, or as null when
      /// unset, instead of throwing as their getters do.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object compositionResultOfBaseType;
         compositionResultOfBaseType = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return compositionResultOfBaseType;
         }
         if (propertyName == "MaxGradient")
         {
            found = true;
            // The cast to object gives both branches of the conditional a common type. For
            // example, a set gradient of 2.5 returns a boxed double 2.5.
            return HasMaxGradient ? MaxGradient : (object)null;
         }
         if (propertyName == "Monotony")
         {
            found = true;
            return HasMonotony ? Monotony : (object)null;
         }
         if (propertyName == "SharedAxisTypeRef")
         {
            found = true;
            return SharedAxisTypeRef;
         }
         if (propertyName == "SwAxisIndex")
         {
            found = true;
            return SwAxisIndex;
         }
         if (propertyName == "ArParameter")
         {
            found = true;
            return ArParameter;
         }
         if (propertyName == "McDataInstanceRef")
         {
            found = true;
            return McDataInstanceRef;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Null clears an optional value. Any other value must already be boxed as the exact property
      /// type.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "MaxGradient")
         {
            if (value == null)
            {
               HasMaxGradient = false;
            }
            else
            {
               // Unboxing needs a boxed double: 3.0 works, while a boxed int 3 throws an
               // InvalidCastException.
               MaxGradient = (double)value;
            }
            return true;
         }
         if (propertyName == "Monotony")
         {
            if (value == null)
            {
               HasMonotony = false;
            }
            else
            {
               Monotony = (MonotonyEnum)value;
            }
            return true;
         }
         if (propertyName == "SharedAxisTypeRef")
         {
            // The shared type reference cannot be replaced; its target is changed on the object
            // returned by SharedAxisTypeRef.
            throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SwAxisGrouped.SharedAxisTypeRef' is readonly.");
         }
         if (propertyName == "SwAxisIndex")
         {
            // Goes through the setter, so the facet check runs. A value that is not a string
            // becomes null.
            SwAxisIndex = (value as string);
            return true;
         }
         if (propertyName == "ArParameter")
         {
            ArParameter = (value as IAutosarParameterRef);
            return true;
         }
         if (propertyName == "McDataInstanceRef")
         {
            throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SwAxisGrouped.McDataInstanceRef' is readonly.");
         }
         return false;
      }

      /// <summary>
      /// Only ArParameter is owned, and null clears it. The given object has its own children
      /// deleted and is marked deleted before the ownership check, so it stays marked even when the
      /// exception below is thrown.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || ArParameter == objectToBeDeleted)
         {
            ArParameter = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // An unset gradient produces no element at all.
         if (HasMaxGradient)
         {
            xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxGradient));
            xmlWriter.WriteEndElement();
         }
         if (HasMonotony)
         {
            xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names use underscores where the XML text has hyphens, so a member named A_B is
            // written as A-B. The reader applies the reverse replacement.
            xmlWriter.WriteString(Monotony.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (SharedAxisTypeRef != null && !string.IsNullOrEmpty(SharedAxisTypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SHARED-AXIS-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            SharedAxisTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field, so an empty string still writes an empty element while null writes
         // none.
         if (_swAxisIndex != null)
         {
            xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwAxisIndex);
            xmlWriter.WriteEndElement();
         }
         if (ArParameter != null)
         {
            xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
            ArParameter.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (McDataInstanceRef != null && !string.IsNullOrEmpty(McDataInstanceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            McDataInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the reader on the first element after the base elements and takes each optional
      /// element only if it comes next, in the writer's order. Each branch ends by moving past the
      /// element it handled.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-GRADIENT")
         {
            // An empty MAX-GRADIENT element leaves the gradient unset.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-GRADIENT");
               // ReadContentAsDouble consumes the text and leaves the reader on the end tag, which
               // the Read below then passes.
               MaxGradient = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONOTONY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MONOTONY");
               // Hyphens are turned back into underscores before parsing. If parsing fails,
               // Monotony stays unset rather than throwing here.
               if (XmlFormatUtilities.TryParseEnum<MonotonyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out MonotonyEnum result, this, "Monotony"))
               {
                  Monotony = result;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHARED-AXIS-TYPE-REF")
         {
            SharedAxisTypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDEX")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-AXIS-INDEX");
               // Goes through the setter, so text that fails the facet check is reported but kept.
               SwAxisIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PARAMETER")
         {
            // A new reference replaces any existing one before its element is read.
            ArParameter = CreateArParameter();
            ArParameter.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
         {
            // Fills the existing reference in place, since the property has no setter.
            McDataInstanceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
