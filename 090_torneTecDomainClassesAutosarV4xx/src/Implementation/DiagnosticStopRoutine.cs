/*
 * Models an element that stops a diagnostic routine, holding an access-permission reference and
 * two ordered lists of diagnostic parameters, one for requests and one for responses. The three
 * children are created on first access through their getters, with this object as parent, so any
 * code that reads them also creates them. A child lookup by short name, visitor traversal,
 * reflective property access, deletion and XML reading and writing all go through these same
 * getters. Each of these methods first defers to the base class for the inherited parts and then
 * handles the three own children in a fixed order: reference, requests, responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This represents the ability to stop a diagnostic routine.
   /// </summary>
   public class DiagnosticStopRoutine : AutosarIdentifiableObject, IDiagnosticStopRoutine
   {
      /// <summary>
      /// Backing field for AccessPermissionRef; it stays null until the getter first runs and is
      /// then never reset.
      /// </summary>
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
      /// <summary>
      /// Backing fields for the two parameter lists; the getters fill them, and the same collection
      /// instance is then kept for the object's lifetime.
      /// </summary>
      private IDiagnosticParameterCollection _requests;
      private IDiagnosticParameterCollection _responses;
      /// <summary>
      /// Static, so one descriptor is shared by every instance and is built on the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #region Constructors and Destructor
      /// <summary>
      /// The default constructor.
      /// </summary>
      public DiagnosticStopRoutine()
      {
      }
      /// <summary>
      /// This constructor creates an element with its parent element.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public DiagnosticStopRoutine(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      /// <summary>
      /// This constructor creates an element and initializes its "ShortName" value.
      /// </summary>
      /// <param name="shortName">The "ShortName" value.</param>
      public DiagnosticStopRoutine(string shortName)
         : base(shortName)
      {
      }
      #endregion
      #region Own Properties
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            // The reference is created with this object as its parent, so it can never be returned
            // as null.
            if (_accessPermissionRef == null)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }

            return _accessPermissionRef;
         }
      }

      public IDiagnosticParameterCollection Requests
      {
         get
         {
            if (_requests == null)
            {
               _requests = new DiagnosticParameterCollection(this);
            }

            return _requests;
         }
      }

      public IDiagnosticParameterCollection Responses
      {
         get
         {
            if (_responses == null)
            {
               _responses = new DiagnosticParameterCollection(this);
            }

            return _responses;
         }
      }

      #endregion
      /// <summary>
      /// Gets the child element of the object with the given "ShortName" value.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Children are searched in a fixed order and the first match wins, so if Desc and a
         // request parameter share a short name, the Desc child is returned. Reading Requests and
         // Responses here creates empty collections if they did not yet exist. Null is returned
         // when no child matches.
         get
         {
            IAutosarReferrableObject foundChild;
            if (Desc != null)
            {
               foundChild = Desc[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }
            if (AdminData != null)
            {
               foundChild = AdminData[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }
            if (Introduction != null)
            {
               foundChild = Introduction[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }

            // Annotations is used without a null check, unlike the three optional base children
            // above.
            foundChild = Annotations[shortName];
            if (foundChild != null)
            {
               return foundChild;
            }

            foundChild = Requests[shortName];
            if (foundChild != null)
            {
               return foundChild;
            }

            foundChild = Responses[shortName];
            if (foundChild != null)
            {
               return foundChild;
            }

            return null;
         }
      }
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped, and CurrentLevel is not touched, so
         // the counter stays balanced for the caller.
         if (IsDeleted == true)
         {
            return;
         }
         visitor.Visit(this, role);
         // Children are at one level deeper than this node. For example, with CurrentLevel 0 and
         // MaxLevel 0, the node itself is visited, the level becomes 1, and every child check
         // fails, so no child is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
            {
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
            {
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
            {
               ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
            {
               ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
            {
               ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The getter always yields an object, so the reference is visited whenever the depth
            // limit allows, even when it has no target.
            if (AccessPermissionRef != null)
            {
               ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Requests.Count > 0)
            {
               ((IAutosarObjectBase)Requests).AcceptVisitor(visitor, "Requests");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Responses.Count > 0)
            {
               ((IAutosarObjectBase)Responses).AcceptVisitor(visitor, "Responses");
            }
         }
         // Restores the level so sibling nodes visited after this one see the caller's depth.
         visitor.CurrentLevel--;
      }
      #region Type Descriptor

      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily, so TypeDescriptor and GetTypeDescriptor return the same instance on
            // every call.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticStopRoutine));
               _typeDescriptor.XsdName = "DIAGNOSTIC-STOP-ROUTINE";
               _typeDescriptor.QualifiedName = "DiagnosticStopRoutine";
               _typeDescriptor.Description = "This represents the ability to stop a diagnostic routine.";
               // Chaining to the base descriptor lets inherited properties be found through it,
               // while this descriptor lists only the three own properties below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // The property descriptors are taken by name from the interface helper descriptors
               // rather than created here, so they are the same objects the interfaces expose.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor.PropertyDescriptors["Requests"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor.PropertyDescriptors["Responses"]);
            }

            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so any name it handles is never matched by the cases
         // below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
         {
            return result;
         }
         switch (propertyName)
         {
            case "AccessPermissionRef":
               found = true;
               return AccessPermissionRef;
            case "Requests":
               found = true;
               return Requests;
            case "Responses":
               found = true;
               return Responses;
         }
         // Unknown names report found as false and give null.
         found = false;
         return null;
      }
      public override Boolean SetPropertyValue(string propertyName, object value)
      {
         // As in GetPropertyValue, base properties take precedence.
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         switch (propertyName)
         {
            case "AccessPermissionRef":
               // The reference can only be changed through its own members, not replaced through
               // this method.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStopRoutine.AccessPermissionRef' is readonly.");
            case "Requests":
               // The existing items are cleared before value is enumerated, so after success the
               // collection holds exactly the items of value, in their order.
               Requests.Clear();
               foreach (IDiagnosticParameter item in value as IEnumerable<IDiagnosticParameter>)
               {
                  Requests.Add(item);
               }
               return true;
            case "Responses":
               Responses.Clear();
               foreach (IDiagnosticParameter item in value as IEnumerable<IDiagnosticParameter>)
               {
                  Responses.Add(item);
               }
               return true;
         }
         // False tells the caller that neither this class nor its base knows the property name.
         return false;
      }
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null to the child's own DeleteChild empties all of that child's slots, and
            // the child is then flagged as deleted. Both steps happen before the ownership checks
            // below, so they take effect even when the object turns out not to be a child of this
            // one.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         {
            // When objectToBeDeleted is null, every branch below runs in turn, and only the last
            // one returns.
            if ((objectToBeDeleted == null) || ((ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))))
            {
               ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
            }
         };

         {
            // Single-valued children are detached by setting the property to null; list children
            // are removed through the collection's own DeleteChild.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
               LongName = null;
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
               Desc = null;
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
               AdminData = null;
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
               Introduction = null;
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || ((Annotations.Contains(objectToBeDeleted as IAnnotation))))
            {
               ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || ((Requests.Contains(objectToBeDeleted as IDiagnosticParameter))))
            {
               ((IAutosarObjectBase)Requests).DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
            }
         };

         {
            if ((objectToBeDeleted == null) || ((Responses.Contains(objectToBeDeleted as IDiagnosticParameter))))
            {
               ((IAutosarObjectBase)Responses).DeleteChild(objectToBeDeleted);
               // This return is unconditional, ending the null case after every slot has been
               // cleared.
               return;
            }
         };

         // Reached only for a non-null object that no slot holds.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      /// <summary>
      /// See base type for details.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements are written first, and the own elements follow in the same order
         // that ReadElementsFromXml expects them.
         base.WriteElementsAsXml(xmlWriter);
         // A reference with a null or empty TargetPath is left out of the output entirely.
         if ((AccessPermissionRef != null) && (!String.IsNullOrEmpty(AccessPermissionRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            AccessPermissionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty list writes no wrapper element at all, so the reader sees no REQUESTS element
         // rather than an empty one.
         if (Requests.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUESTS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete DiagnosticParameter class, so an item of
            // another class implementing the interface would raise InvalidCastException.
            foreach (DiagnosticParameter item in Requests)
            {
               xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (Responses.Count > 0)
         {
            xmlWriter.WriteStartElement("RESPONSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (DiagnosticParameter item in Responses)
            {
               xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// See base type for details.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Reading is forward-only, so each own element is recognised only if it appears right
         // after the base elements, in the order reference, requests, responses; each of them is
         // optional.
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
         {
            AccessPermissionRef.ReadFromXml(xmlReader);
            // Moves the reader on to the next node after the reference, ready for the REQUESTS
            // check.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == ("REQUESTS")))
         {
            // For a self-closing REQUESTS element there is nothing inside, so the loop is skipped
            // and the Read below simply steps past it.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               while (!((xmlReader.NodeType == XmlNodeType.EndElement) && ((xmlReader.LocalName == ("REQUESTS")))))
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == ("DIAGNOSTIC-PARAMETER")))
                  {
                     // AddNew appends, so reading adds to any parameters already present rather
                     // than replacing them.
                     Requests.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     // Any node inside REQUESTS other than a DIAGNOSTIC-PARAMETER element,
                     // including text or comments, is handed to the shared handler together with
                     // the current container name.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTS");
                  }
               }
            }
            // Consumes either the REQUESTS end tag or the self-closing element, leaving the reader
            // on the next sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == ("RESPONSES")))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               while (!((xmlReader.NodeType == XmlNodeType.EndElement) && ((xmlReader.LocalName == ("RESPONSES")))))
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == ("DIAGNOSTIC-PARAMETER")))
                  {
                     // Mirrors the request loop: each DIAGNOSTIC-PARAMETER inside RESPONSES
                     // becomes a new appended item.
                     Responses.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESPONSES");
                  }
               }
            }
            // Consumes the closing or self-closing RESPONSES node, so the caller continues reading
            // from the following sibling.
            xmlReader.Read();
         }
      }
   }
}
