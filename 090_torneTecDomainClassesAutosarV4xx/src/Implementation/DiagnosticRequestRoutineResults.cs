/*
 * Models a diagnostic routine-results request as an identifiable object that owns an
 * access-permission reference and two parameter collections, one for requests and one for
 * responses. Each of the three children is created on first read of its property and is then kept.
 * The class plugs these children into the shared object framework: short-name lookup,
 * depth-limited visitor traversal, get and set by property name, child deletion, and XML output
 * and input. The XML writer and reader both handle ACCESS-PERMISSION-REF, REQUESTS and RESPONSES
 * after the base class's elements, in that order, so the two methods must keep the same sequence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticRequestRoutineResults : AutosarIdentifiableObject, IDiagnosticRequestRoutineResults
    {
        /// <summary>
        /// Stays null until AccessPermissionRef is first read, and the getter then creates it with
        /// this object as parent.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Null only until Requests is first read, including reads made by the indexer, visitor,
        /// writer or deletion code.
        /// </summary>
        private IDiagnosticParameterCollection _requests;
        private IDiagnosticParameterCollection _responses;
        /// <summary>
        /// Shared by every instance and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// None of the constructors create the children; they are made on demand by the property
        /// getters.
        /// </summary>
        public DiagnosticRequestRoutineResults()
        {
        }

        public DiagnosticRequestRoutineResults(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticRequestRoutineResults(string shortName)
            : base(shortName)
        {
        }

        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // After the first call the same instance is returned each time, so callers may
                // keep and change it.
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

        /// <summary>
        /// Searches the nested objects in a fixed order and returns the first match, so a name
        /// found in both Requests and Responses resolves to the Requests entry; null means no match
        /// anywhere. Reading Requests and Responses here creates both collections as a side effect,
        /// even when they end up empty.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                foundObject = Requests[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                foundObject = Responses[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                return null;
            }
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Children are visited one level deeper than this object; with CurrentLevel 0 and
            // MaxLevel 0, this object is visited, the level becomes 1, and no child passes the
            // check.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // The getter creates the reference when it is missing, so this check passes and the
            // reference is visited even when it points nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }

            // Empty collections are not visited, though reading the property has already created
            // them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Requests.Count > 0)
            {
                Requests.AcceptVisitor(visitor, "Requests");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Responses.Count > 0)
            {
                Responses.AcceptVisitor(visitor, "Responses");
            }

            // Restores the level the caller passed in, so later siblings at the caller's level are
            // checked against the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base class's static descriptor with one describing this type, and links the
        /// base descriptor so that inherited properties stay reachable.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestRoutineResults));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-ROUTINE-RESULTS";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestRoutineResults";
                    _typeDescriptor.Description =
                        "This meta-class represents the ability to define the result of a diagnostic routine execution.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestRoutineResultsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors, so these keys must exist there or the lookup fails while the
                    // descriptor is being built.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestRoutineResultsHelper.TypeDescriptor.PropertyDescriptors["Requests"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestRoutineResultsHelper.TypeDescriptor.PropertyDescriptors["Responses"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets callers holding a base-typed reference get this type's descriptor rather than the
        /// base one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Inherited properties are resolved first and take precedence. Names are matched with
        /// case-sensitive ordinal comparison, and the three values returned here are never null
        /// because the getters create them.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }

            if (propertyName == "Requests")
            {
                found = true;
                return Requests;
            }

            if (propertyName == "Responses")
            {
                found = true;
                return Responses;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true only when a property was handled. The base class is asked first, so these
        /// names are reached only when the base does not claim them.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "AccessPermissionRef")
            {
                // The reference object itself cannot be replaced, though its contents can still be
                // changed through AccessPermissionRef.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'DiagnosticRequestRoutineResults.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "Requests")
            {
                // The collection is cleared before the value is converted, so a value that is not
                // a sequence of IDiagnosticParameter fails on the next line and leaves Requests
                // empty.
                Requests.Clear();
                IEnumerator<IDiagnosticParameter> enumerator = (value as IEnumerable<IDiagnosticParameter>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDiagnosticParameter item = enumerator.Current;
                    Requests.Add(item);
                }
                return true;
            }

            if (propertyName == "Responses")
            {
                Responses.Clear();
                IEnumerator<IDiagnosticParameter> enumerator = (value as IEnumerable<IDiagnosticParameter>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDiagnosticParameter item = enumerator.Current;
                    Responses.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null object is emptied of its own children and marked deleted, and then removed
        /// from whichever slot of this object holds it, with slots checked in a fixed order and the
        /// first hit returning.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the child makes it clear its whole subtree before it is flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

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
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Requests.Contains(objectToBeDeleted as IDiagnosticParameter))
            {
                Requests.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Responses.Contains(objectToBeDeleted as IDiagnosticParameter))
            {
                Responses.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that no slot holds; by then it has already been
            // emptied and marked deleted.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes its elements first, and this method then writes its own in the
        /// order that ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The reference element is written only when a target path is set.
            if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no REQUESTS element at all, rather than an empty one.
            if (Requests.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUESTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDiagnosticParameter> enumerator = Requests.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete DiagnosticParameter, so an item of any
                    // other implementation of the interface throws InvalidCastException here.
                    DiagnosticParameter item = (DiagnosticParameter)(object)enumerator.Current;
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Responses.Count > 0)
            {
                xmlWriter.WriteStartElement("RESPONSES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDiagnosticParameter> enumerator = Responses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    DiagnosticParameter item = (DiagnosticParameter)(object)enumerator.Current;
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the base class to leave the reader on the first element after its own content,
        /// and reads each optional element only if it appears at that point in the fixed order; an
        /// element that comes out of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                // Moves past the node on which the reference reader stopped, so that the next
                // check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTS")
            {
                // A self-closing REQUESTS element has no end tag, so the loop is skipped and only
                // the Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each parameter element adds a new entry to the collection and is read
                        // into it; the Read that follows moves the reader to the next sibling.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER")
                        {
                            ((IXmlFormat)Requests.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUESTS")
                        {
                            // Leaves the loop while the reader is still on the end tag, which the
                            // Read below then consumes.
                            break;
                        }
                        else
                        {
                            // Whitespace, comments and unknown elements are passed to this helper,
                            // and the loop relies on it moving the reader forward to reach the end
                            // tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTS");
                        }
                    }
                }
                // For a self-closing element this steps past it; otherwise it steps past the end
                // tag, leaving the reader on the next sibling either way.
                xmlReader.Read();
            }
            // Same steps as for REQUESTS, filling Responses.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER")
                        {
                            ((IXmlFormat)Responses.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESPONSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESPONSES");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
