/*
 * Holds the settings of a traffic limitation filter: an optional byte limit kept as a string and
 * an optional double time interval whose presence is tracked by a separate flag. The same two
 * values are read and written by the typed properties, by the name-based
 * GetPropertyValue/SetPropertyValue pair and by the XML reader and writer, while the inherited
 * members (short name fragments, long name, Desc, AdminData, Introduction, Annotations) are
 * handled by the base class or by the lookup, visitor and deletion code here. One type descriptor
 * is built on first request and shared by all instances. XML reading relies on schema order: base
 * elements first, then MAX-BYTES-IN-INTERVAL, then TIME-INTERVAL.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   /// <summary>
   /// This meta-class represents the configuration of a traffic limitation filter for Security Events.
   ///
   /// This means that security events are dropped if the size (in terms of bandwidth) of security events (of any type) processed within a configurable time window is greater than a configurable threshold.
   ///
   /// [LifeCycleStatus = CANDIDATE!!!]
   ///
   /// </summary>
   /// <remarks>
   /// Class: IdsmTrafficLimitation
   /// </remarks>
   public class IdsmTrafficLimitation : AutosarIdentifiableObject, IIdsmTrafficLimitation
   {
      #region Fields

      /// <summary>
      /// Null means the byte limit is unset, and WriteElementsAsXml then writes no
      /// MAX-BYTES-IN-INTERVAL element.
      /// </summary>
      private System.String _maxBytesInInterval;

      /// <summary>
      /// Only meaningful while _hasTimeInterval is true, because the default 0.0 cannot be told
      /// apart from a real zero.
      /// </summary>
      private System.Double _timeInterval;
      private System.Boolean _hasTimeInterval;

      private static ITypeDescriptor _typeDescriptor;

      #endregion Fields

      #region Constructors

      /// <summary>
      /// Creates an <c>IdsmTrafficLimitation</c>.
      /// </summary>
      public IdsmTrafficLimitation()
      {
      }

      /// <summary>
      /// Creates an <c>IdsmTrafficLimitation</c> with the specified parent.
      /// </summary>
      /// <param name="parent">The parent of the new object.</param>
      public IdsmTrafficLimitation(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Creates an <c>IdsmTrafficLimitation</c> with the specified shortName.
      /// </summary>
      /// <param name="shortName">The shortName of the new object.</param>
      public IdsmTrafficLimitation(String shortName)
         : base(shortName)
      {
      }

      #endregion Constructors

      #region Properties

      public String MaxBytesInInterval
      {
         get
         {
            return _maxBytesInInterval;
         }
         set
         {
            // A value that fails the positive-integer facet check is reported to the validator as
            // a pattern-constraint failure but is not rejected; the assignment below still stores
            // it.
            if (! value.CheckPositiveIntegerFacets())
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"MaxBytesInInterval", value, null as System.String));
            }
            _maxBytesInInterval = value;
         }
      }

      public Double TimeInterval
      {
         get
         {
            // Throws instead of returning the default 0.0, so callers test HasTimeInterval first,
            // as GetPropertyValue and WriteElementsAsXml do.
            if (! HasTimeInterval)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmTrafficLimitation.TimeInterval' failed. A value must be assigned first.");
            }
            return _timeInterval;
         }
         set
         {
            _timeInterval = value;
            // Assigning a value marks it present. Clearing it means setting HasTimeInterval to
            // false, which hides the old _timeInterval but leaves it stored.
            HasTimeInterval = true;
         }
      }
      public Boolean HasTimeInterval
      {
         get
         {
            return _hasTimeInterval;
         }
         set
         {
            _hasTimeInterval = value;
         }
      }
      /// <summary>
      /// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
      /// non-null match for the short name. The byte limit and time interval are plain values, so
      /// they are not searched; null means no match in any of the four.
      /// </summary>
      public override IAutosarReferrableObject this[String shortName]
      {
         get
         {
            IAutosarReferrableObject resultObj;

            if (Desc != null)
            {
               resultObj = Desc[shortName];
               if (resultObj != null)
               {
                  return resultObj;
               }
            }
            if (AdminData != null)
            {
               resultObj = AdminData[shortName];
               if (resultObj != null)
               {
                  return resultObj;
               }
            }
            if (Introduction != null)
            {
               resultObj = Introduction[shortName];
               if (resultObj != null)
               {
                  return resultObj;
               }
            }
            resultObj = Annotations[shortName];
            if (resultObj != null)
            {
               return resultObj;
            }
            return null;
         }
      }
      #endregion Properties

      #region Visitor

      /// <summary>
      /// A deleted object is skipped together with all its children. The level is raised before the
      /// children and restored afterwards, so sibling nodes see the same depth. For example, with
      /// CurrentLevel 0 and MaxLevel 0, the increment gives 1 &gt; 0, so only this object is
      /// visited. The byte limit and time interval are not visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, System.String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor, @"LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            Desc.AcceptVisitor(visitor, @"Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            AdminData.AcceptVisitor(visitor, @"AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            Introduction.AcceptVisitor(visitor, @"Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, @"Annotations");
         }
         visitor.CurrentLevel--;
      }

      #endregion Visitor

      #region TypeDescriptor

      /// <summary>
      /// Built on first access and then cached in the static field. The property descriptors are
      /// taken from the interface helper under the names that GetPropertyValue and SetPropertyValue
      /// accept.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IdsmTrafficLimitation));
               _typeDescriptor.XsdName = @"IDSM-TRAFFIC-LIMITATION";
               _typeDescriptor.QualifiedName = @"IdsmTrafficLimitation";
               _typeDescriptor.Description = @"This meta-class represents the configuration of a traffic limitation filter for Security Events. This means that security events are dropped if the size (in terms of bandwidth) of security events (of any type) processed within a configurable time window is greater than a configurable threshold. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmTrafficLimitationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityIdsmInstanceFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIdsmTrafficLimitationHelper.TypeDescriptor.PropertyDescriptors["MaxBytesInInterval"]);
               _typeDescriptor.PropertyDescriptors.Add(IIdsmTrafficLimitationHelper.TypeDescriptor.PropertyDescriptors["TimeInterval"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion TypeDescriptor

      #region Property value getter/setter

      /// <summary>
      /// Names the base class recognises are answered by the base. An unset TimeInterval comes back
      /// as null rather than throwing, which matches SetPropertyValue, where null clears the value.
      /// An unknown name returns null with found set to false.
      /// </summary>
      public override System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         System.Object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseValue;
         }
         if (propertyName == @"MaxBytesInInterval")
         {
            found = true;
            return MaxBytesInInterval;
         }
         if (propertyName == @"TimeInterval")
         {
            found = true;
            if (HasTimeInterval)
            {
               return TimeInterval;
            }
            else
            {
               return null;
            }
         }
         found = false;
         return null;
      }

      /// <summary>
      /// The base gets the first chance at the name, and true means some level handled it. For
      /// MaxBytesInInterval, the 'as' cast turns a non-string value into null. For TimeInterval,
      /// null clears the flag; any other value is unboxed to Double, and a boxed value of a
      /// different type throws InvalidCastException.
      /// </summary>
      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == @"MaxBytesInInterval")
         {
            MaxBytesInInterval = value as System.String;
            return true;
         }
         if (propertyName == @"TimeInterval")
         {
            if (value == null)
            {
               HasTimeInterval = false;
               return true;
            }
            TimeInterval = (System.Double)value;
            return true;
         }
         return false;
      }

      #endregion Property value getter/setter

      #region Fast child deletion

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // For a non-null argument, the object's own children are deleted first by passing it
         // null, and then it is flagged as deleted, before the member that holds it is looked for.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // With a null argument, no branch returns early, so every member is cleared in turn and
         // the method ends in the Annotations branch. With a non-null argument, the first member
         // that holds the object clears it and returns.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that none of the members holds.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion Fast child deletion

      #region De-/serialization

      /// <summary>
      /// Base elements are written before this class's elements to keep schema order, and each
      /// element is written only if its value is set. For example, a cleared TimeInterval writes no
      /// TIME-INTERVAL element at all.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (_maxBytesInInterval != null)
         {
            xmlWriter.WriteStartElement(@"MAX-BYTES-IN-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxBytesInInterval);
            xmlWriter.WriteEndElement();
         }
         if (HasTimeInterval)
         {
            xmlWriter.WriteStartElement(@"TIME-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TimeInterval.Float64ToString());
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// After the base reader finishes, the reader sits on the next element. Each element here is
      /// optional and is consumed only if it is the current node, in fixed order. A TIME-INTERVAL
      /// that appears before MAX-BYTES-IN-INTERVAL is read by the second check, and a
      /// MAX-BYTES-IN-INTERVAL after it is left unread by this method.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX-BYTES-IN-INTERVAL")
         {
            // For an empty element, the property keeps its previous value. For a non-empty one,
            // Read moves onto the text, ReadContentAsString stops at the end tag, and the Read
            // below moves past that tag either way.
            if (! xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               xmlReader.CheckTextNode(this, @"MAX-BYTES-IN-INTERVAL");
               MaxBytesInInterval = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TIME-INTERVAL")
         {
            if (! xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               xmlReader.CheckTextNode(this, @"TIME-INTERVAL");
               // Going through the setter sets HasTimeInterval, so the value read here is written
               // back out by WriteElementsAsXml.
               TimeInterval = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
      }

      #endregion De-/serialization
   }
}
