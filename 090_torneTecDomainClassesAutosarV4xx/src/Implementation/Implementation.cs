/*
 * Represents an asynchronous server call result point as an identifiable object, together with a
 * collection type that owns such points and a typed reference type that points at one. The element
 * class holds an optional return-value provision, a call-point reference created on first read,
 * and an optional variation point that is re-parented to it on assignment. Generic access goes
 * through string-named GetPropertyValue and SetPropertyValue, and both ask the base class first.
 * XML writing and reading handle the base content first and then this class's children in one
 * fixed order, and reading depends on that order. The reference class writes its Dest enum and
 * blueprint value as attributes, turning underscores into hyphens and back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Adds three properties on top of the identifiable base: an optional enum with a separate "has"
   /// flag, a read-only reference to an asynchronous server call point, and a variation point.
   /// </summary>
   public class AsynchronousServerCallResultPoint : AutosarIdentifiableObject, IAsynchronousServerCallResultPoint
   {
      private RteApiReturnValueProvisionEnum _returnValueProvision;
      /// <summary>
      /// An enum has no null, so this flag is what tells a real value apart from the default.
      /// Without it, an unset provision could not be distinguished from one set to the enum's first
      /// member.
      /// </summary>
      private Boolean _hasReturnValueProvision;
      /// <summary>
      /// Stays null until the AsynchronousServerCallPointRef getter first runs, which then creates
      /// and caches the reference.
      /// </summary>
      private IAsynchronousServerCallPointObjectRef _asynchronousServerCallPointRef;
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Shared by every instance and built once, on first access, by the static TypeDescriptor
      /// property.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public AsynchronousServerCallResultPoint() { }

      public AsynchronousServerCallResultPoint(IAutosarObjectBase parent) : base(parent) { }

      public AsynchronousServerCallResultPoint(String shortName) : base(shortName) { }

      #region IAsynchronousServerCallResultPoint Members

      /// <summary>
      /// The getter throws while the flag is clear. The setter always raises the flag, so assigning
      /// the enum's default member still counts as set.
      /// </summary>
      public RteApiReturnValueProvisionEnum ReturnValueProvision
      {
         get
         {
            if (!HasReturnValueProvision)
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'AsynchronousServerCallResultPoint.ReturnValueProvision' failed. A value must be assigned first.");
            return _returnValueProvision;
         }
         set
         {
            _returnValueProvision = value;
            HasReturnValueProvision = true;
         }
      }

      /// <summary>
      /// Clearing the flag does not reset the stored enum; it only makes the getter throw again and
      /// makes XML writing skip the element. SetPropertyValue clears it this way when it is given
      /// null.
      /// </summary>
      public Boolean HasReturnValueProvision
      {
         get { return _hasReturnValueProvision; }
         set { _hasReturnValueProvision = value; }
      }

      /// <summary>
      /// There is no setter. The first read creates a reference whose parent is this object, so the
      /// getter never returns null. As a result, AcceptVisitor always visits the reference, even
      /// when it has no target path.
      /// </summary>
      public IAsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef
      {
         get
         {
            if (_asynchronousServerCallPointRef == null)
            {
               _asynchronousServerCallPointRef = new AsynchronousServerCallPointObjectRef(this);
            }
            return _asynchronousServerCallPointRef;
         }
      }
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // The assigned value is re-parented to this object. Assigning null just clears the field.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion

      /// <summary>
      /// Looks a short name up in the children in a fixed order: Desc, AdminData, Introduction,
      /// Annotations, VariationPoint. The first non-null hit wins, and null comes back when none
      /// match. Annotations is queried without a null check, so it is expected to exist.
      /// </summary>
      public override IAutosarReferrableObject this[String shortName]
      {
         get
         {
            IAutosarReferrableObject obj;
            if (Desc != null)
            {
               obj = Desc[shortName];
               if (obj != null)
                  return obj;
            }
            if (AdminData != null)
            {
               obj = AdminData[shortName];
               if (obj != null)
                  return obj;
            }
            if (Introduction != null)
            {
               obj = Introduction[shortName];
               if (obj != null)
                  return obj;
            }
            obj = Annotations[shortName];
            if (obj != null)
               return obj;
            if (VariationPoint != null)
            {
               obj = VariationPoint[shortName];
               if (obj != null)
                  return obj;
            }
            return null;
         }
      }

      /// <summary>
      /// Goes through the VariationPoint setter, so the new object gets this as its parent. Any
      /// variation point already present is replaced.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// A deleted element is skipped together with all its children. The level is raised once
      /// before the children and lowered once at the end, so each child check compares the child
      /// depth to MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, only this element is
      /// visited, because 1 exceeds 0.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         visitor.Visit<AsynchronousServerCallResultPoint>(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            LongName.AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            Desc.AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            AdminData.AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            Introduction.AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            Annotations.AcceptVisitor(visitor, "Annotations");
         // This check always passes, because reading the property creates the reference when it is
         // missing.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AsynchronousServerCallPointRef != null)
            AsynchronousServerCallPointRef.AcceptVisitor(visitor, "AsynchronousServerCallPointRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         visitor.CurrentLevel--;
      }

      #region TypeDescriptor

      /// <summary>
      /// Built lazily on first access. The three property descriptors are the ones already defined
      /// by the interface helpers, not new copies, so this type shares them with those interfaces.
      /// </summary>
      new public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(AsynchronousServerCallResultPoint));
               _typeDescriptor.XsdName = "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
               _typeDescriptor.QualifiedName = "AsynchronousServerCallResultPoint";
               _typeDescriptor.Description = "If a RunnableEntity owns a AsynchronousServerCallResultPoint it is entitled to get the result of the referenced AsynchronousServerCallPoint. If it is associated with AsynchronousServerCallReturnsEvent, this RTEEvent notifies the completion of the required ClientServerOperation or a timeout. The occurrence of this event can either unblock a WaitPoint or can lead to the invocation of a RunnableEntity.";
               // Links to the base type's descriptor, so inherited properties are described by the
               // base.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAsynchronousServerCallResultPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
               _typeDescriptor.PropertyDescriptors.Add(IAsynchronousServerCallResultPointHelper.TypeDescriptor.PropertyDescriptors["AsynchronousServerCallPointRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// The base is asked first, and its answer wins when it reports found. For the three names
      /// handled here, found is set to true even when the value returned is null. An unset
      /// ReturnValueProvision returns null instead of letting the getter throw.
      /// </summary>
      public override object GetPropertyValue(String propertyName, ref Boolean found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         if (propertyName == "ReturnValueProvision")
         {
            found = true;
            if (HasReturnValueProvision)
               return ReturnValueProvision;
            else
               return null;
         }
         if (propertyName == "AsynchronousServerCallPointRef")
         {
            found = true;
            return AsynchronousServerCallPointRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         // Resets found for names that neither the base nor this class knows, so the caller can
         // tell an unknown name apart from a null value.
         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when the base or this class handled the name. For ReturnValueProvision, null
      /// clears the flag, and any other value is unboxed as RteApiReturnValueProvisionEnum, so it
      /// must hold that enum type.
      /// </summary>
      public override Boolean SetPropertyValue(String propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == "ReturnValueProvision")
         {
            if (value == null)
               HasReturnValueProvision = false;
            else
            {
               ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
            }
            return true;
         }
         // The reference is read-only, so setting it throws instead of returning false. That lets
         // the caller tell an existing read-only property apart from an unknown name.
         if (propertyName == "AsynchronousServerCallPointRef")
            throw new AutosarArgumentOutOfRangeException("Object reference property 'AsynchronousServerCallResultPoint.AsynchronousServerCallPointRef' is readonly.");
         if (propertyName == "VariationPoint")
         {
            // The "as" cast turns a value that is not an IVariationPoint into null, which clears
            // the property.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted != null) // objectToBeDeleted == null indicates an object_reference set to null
         {
            // Before it is unlinked, the child first has all of its own children deleted by the
            // recursive call with null, and is then marked deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // A non-null object that reaches this point without matching the variation point is not a
         // child of this element, so it throws. A null argument clears the variation point and
         // ends here without an exception.
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes the base elements first, then these three in the order ReadElementsFromXml expects
      /// them. Optional parts are left out when they are unset or null.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (HasReturnValueProvision)
         {
            xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
            // The enum member name is written with underscores turned into hyphens, so a member
            // A_B is written as A-B. Reading reverses this.
            xmlWriter.WriteString(ReturnValueProvision.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         // The null test does not filter anything, because the getter creates the reference. What
         // actually leaves it out is an empty TargetPath.
         if ((AsynchronousServerCallPointRef != null) && !String.IsNullOrEmpty(AsynchronousServerCallPointRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT-REF", XmlFormatHelpers.ArNamespaceUrl);
            AsynchronousServerCallPointRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Each block runs only if the reader currently sits on that element, and it consumes the
      /// element before the next test. The expected order is therefore return value provision, call
      /// point reference, variation point. An element out of that order is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
         {
            // For an empty element, nothing is parsed and the flag stays clear. For a non-empty
            // one, the reader moves into the text, reads it, and the Read below then steps past
            // the end tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
               // Hyphens are turned back into underscores before parsing. When parsing fails, the
               // property is left as it was.
               if (XmlFormatUtilities.TryParseEnum<RteApiReturnValueProvisionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out RteApiReturnValueProvisionEnum propVal, this, "ReturnValueProvision"))
                  ReturnValueProvision = propVal;
            }
            // For an empty element this single Read skips the whole element. For a non-empty one
            // it moves past the closing tag.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-POINT-REF")
         {
            // The reference reads its own attributes and content, and the following Read moves
            // past the element.
            AsynchronousServerCallPointRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new object and sets its parent before it
            // reads its content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }


      #endregion

   }

   /// <summary>
   /// A list of result points keyed by short name. Items added through Add, Insert or the string
   /// indexer get the collection as their ParentElement.
   /// </summary>
   public class AsynchronousServerCallResultPointCollection : AutosarObjectCollection<IAsynchronousServerCallResultPoint>, IAsynchronousServerCallResultPointCollection
   {
      public AsynchronousServerCallResultPointCollection() { }

      public AsynchronousServerCallResultPointCollection(IAutosarObjectBase parent) : base(parent) { }

      #region IAutosarObjectCollection<IAsynchronousServerCallResultPoint> Members

      /// <summary>
      /// The getter scans the items in order and returns the first whose ShortName matches, or
      /// null. The setter replaces the first match, or removes it when the value is null. It
      /// appends when no match exists and the value is non-null, and does nothing for a null value
      /// with no match.
      /// </summary>
      public new IAsynchronousServerCallResultPoint this[String shortName]
      {
         get
         {
            var enm = GetEnumerator();
            while (enm.MoveNext())
            {
               IAsynchronousServerCallResultPoint obj = enm.Current;
               if (obj.ShortName == shortName)
                  return obj;
            }
            return null;

         }
         set
         {
            for (var i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // The integer indexer does not go through Add, so the parent is set
                     // explicitly on the next line.
                     this[i] = value;
                     value.ParentElement = this;
                     return;
                  }
                  RemoveAt(i);
                  return;
               }
            }
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region IList<IAsynchronousServerCallResultPoint> Members

      /// <summary>
      /// Declared with new rather than override, so a call through a base-typed reference reaches
      /// base.Add and skips this parent assignment.
      /// </summary>
      new public void Add(IAsynchronousServerCallResultPoint item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates the item through the factory and adds it, which sets its parent. The short name is
      /// applied only when one is given; otherwise it stays as the factory left it.
      /// </summary>
      public IAsynchronousServerCallResultPoint AddNew(string shortName = default)
      {
         var element = V4xxMain.Factory.CreateAsynchronousServerCallResultPoint();
         this.Add(element);
         if (shortName != null)
            element.ShortName = shortName;
         return element;
      }

      new public void Insert(int index, IAsynchronousServerCallResultPoint item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Explicit interface implementation that forwards to the collection's own Sort.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }

      #endregion
   }

   /// <summary>
   /// A typed reference whose Dest enum limits which subtype the target may be. Target resolves
   /// only when Dest names the result point type.
   /// </summary>
   public class AsynchronousServerCallResultPointObjectRef : AutosarObjectRef, IAsynchronousServerCallResultPointObjectRef
   {
      private AsynchronousServerCallResultPointSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      public AsynchronousServerCallResultPointObjectRef() { }

      public AsynchronousServerCallResultPointObjectRef(IAutosarObjectBase parent) : base(parent) { }

      #region IXRef<IAsynchronousServerCallResultPoint> Members

      public AsynchronousServerCallResultPointSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      #endregion

      #region GALRODORRef Members

      /// <summary>
      /// The getter returns null whenever Dest is not the result point member, even if a target is
      /// stored. The setter always sets Dest to that member, so the two stay consistent.
      /// </summary>
      public IAsynchronousServerCallResultPoint Target
      {
         get
         {
            if (Dest == AsynchronousServerCallResultPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
               return TargetAsReferrable as IAsynchronousServerCallResultPoint;
            return null;
         }
         set
         {
            TargetAsReferrable = value;
            Dest = AsynchronousServerCallResultPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
         }
      }

      #endregion

      /// <summary>
      /// Visits only itself. It has no children, so it leaves CurrentLevel untouched.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         visitor.Visit<AsynchronousServerCallResultPointObjectRef>(this, role);
      }

      #region TypeDescriptor

      new public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(AsynchronousServerCallResultPointObjectRef));
               // Unlike the element type, the XSD name here is the plain class name, not a
               // hyphenated tag.
               _typeDescriptor.XsdName = "AsynchronousServerCallResultPointObjectRef";
               _typeDescriptor.QualifiedName = "AsynchronousServerCallResultPointObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

      #region IAutosarObject Members

      /// <summary>
      /// Same pattern as the element class: the base is asked first, and found is cleared for names
      /// neither one knows.
      /// </summary>
      public override object GetPropertyValue(String propertyName, ref Boolean found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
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
         found = false;
         return null;
      }

      public override Boolean SetPropertyValue(String propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == "Dest")
         {
            // The value is unboxed directly, so null or a value of another type throws instead of
            // returning false.
            Dest = (AsynchronousServerCallResultPointSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as String;
            return true;
         }
         return false;
      }
      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// DEST is always written, even when it holds the enum's default. BLUEPRINT-VALUE is written
      /// only when it is non-null.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Expects the reader to sit on a single attribute. It handles DEST or BLUEPRINT-VALUE after
      /// the base has had its turn, and ignores any other attribute.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            // Hyphens are turned back into underscores. When parsing fails, Dest keeps its
            // previous value.
            if (XmlFormatUtilities.TryParseEnum<AsynchronousServerCallResultPointSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out AsynchronousServerCallResultPointSubtypesEnum propVal, this, "Dest"))
               Dest = propVal;
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }

      }

      #endregion
   }
}
