/*
 * Models a diagnostic J1939 node in the AUTOSAR object tree, extending the identifiable base with
 * an optional variation point and an NM node reference that is always present once read. The same
 * fixed child order, base children first and then VariationPoint and NmNodeRef, drives the
 * short-name lookup, the visitor walk, deletion and XML reading and writing. A lazily built static
 * type descriptor names the XML element and lists the two added properties. The generic property
 * accessors reach those properties by name, after the base class has had the first chance to
 * handle the name.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticJ1939Node : AutosarIdentifiableObject, IDiagnosticJ1939Node
    {
        public DiagnosticJ1939Node() : base() {}
        public DiagnosticJ1939Node(IAutosarObjectBase parent) : base(parent) {}
        public DiagnosticJ1939Node(string shortName) : base(shortName) {}

        /// <summary>
        /// Owned child; null means the node has no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Parents the assigned point to this node so it can reach its owner; assigning
                // null clears the field without touching the previous point's parent.
                _variationPoint = value;
                if (value != null)
                {
                    (value).ParentElement = this;
                }
            }
        }
        private IJ1939NmNodeObjectRef _nmNodeRef;
        public IJ1939NmNodeObjectRef NmNodeRef
        {
            get
            {
                // Created on first read and parented to this node, so the getter never returns
                // null and callers need no null check.
                if (_nmNodeRef == null)
                {
                    _nmNodeRef = new J1939NmNodeObjectRef(this);
                }
                return _nmNodeRef;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
        /// VariationPoint) and returns the first non-null match, so an earlier child wins when two
        /// share a short name; null when none matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result  != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result  != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result  != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result  != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result  != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory-made one, which the
            // setter parents to this node.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Deleted nodes are skipped along with their whole subtree; otherwise the node is visited
        /// before its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end, so each child is
            // visited only while the depth stays within MaxLevel.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(ShortNameFragments.Count > 0)
                {(ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(LongName != null)
                {(LongName).AcceptVisitor(visitor, "LongName");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(Desc != null)
                {(Desc).AcceptVisitor(visitor, "Desc");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(AdminData != null)
                {(AdminData).AcceptVisitor(visitor, "AdminData");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(Introduction != null)
                {(Introduction).AcceptVisitor(visitor, "Introduction");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(Annotations.Count > 0)
                {(Annotations).AcceptVisitor(visitor, "Annotations");}}
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(VariationPoint != null)
                {(VariationPoint).AcceptVisitor(visitor, "VariationPoint");}}
            // NmNodeRef is created by its getter if needed, so this child is visited whenever the
            // depth limit allows.
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            { if(NmNodeRef != null)
                {(NmNodeRef).AcceptVisitor(visitor, "NmNodeRef");}}

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on the first read of TypeDescriptor and cached in this static field, shared by
        /// every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {

                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticJ1939Node));
                    // Element name used in the XML schema for this class.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-NODE";
                    _typeDescriptor.QualifiedName =
                        "DiagnosticJ1939Node";
                    _typeDescriptor.Description = @"This meta-class represents the diagnostic configuration of a J1939 Nm node, which in turn represents a ""virtual Ecu"" on the J1939 communication bus.";
                    _typeDescriptor.RecommendedPackage =
                            "DiagnosticJ1939Nodes";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939NodeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the two properties this class adds are listed here; inherited ones come
                    // through the base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939NodeHelper.TypeDescriptor.PropertyDescriptors["NmNodeRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the branches below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "VariationPoint")
            {
              found = true;
              return this.VariationPoint;
            }
            else if (propertyName == "NmNodeRef")
            {
              found = true;
              return NmNodeRef;
            }
            // Reset so the caller can tell an unknown name from a property whose value is null.
            found = false;
            return null;

        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
           // A false return means neither the base class nor this class knows the name.
           if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            if (propertyName == "VariationPoint")
            {
              // A value of another type becomes null through the "as" cast, which clears the
              // variation point rather than failing.
              this.VariationPoint = value as IVariationPoint;
              return true;
            }
            else if (propertyName == "NmNodeRef")
            {
              // The reference object itself cannot be replaced; callers change its target through
              // the object NmNodeRef returns.
              throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939Node.NmNodeRef' is readonly.");
            }
            return false;

        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            if (objectToBeDeleted != null)
            {
			    // Clears the child's own children first, then flags it; this runs before the
			    // search below, so it also happens to an object that then proves not to be a
			    // child.
			    objectToBeDeleted.DeleteChild(null);	
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
            {
                (ShortNameFragments).DeleteChild(objectToBeDeleted);
                // A specific child is removed from exactly one place, so the search stops at the
                // first match.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) )
            {
                (Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // Returns for both null and a match, which ends the full clear-out started by a
                // null argument.
                return;
            }
            // Reached only for a non-null object found in none of the children above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            
            // Base elements are written first so the output keeps the same element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if(VariationPoint != null)
            {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
            // The reference always exists because of its lazy getter, so an unset target is what
            // keeps an empty NM-NODE-REF out of the output.
            if ( (NmNodeRef != null) && (!string.IsNullOrEmpty(NmNodeRef.TargetPath)) )
            {
            xmlWriter.WriteStartElement("NM-NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)NmNodeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {

            // The base reader consumes the inherited elements and leaves the reader on the next
            // node, which the checks below inspect.
            base.ReadElementsFromXml(xmlReader);

            if((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores and parents the new point; the result is
                // assigned again to the same property.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances one node past the element just read so the NM-NODE-REF check sees what
                // follows it.
                xmlReader.Read();
                    
            }
            // Checked after VARIATION-POINT, so this element is read only when it comes after it,
            // or first when no variation point is present.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NM-NODE-REF") )
            {
            ((IXmlFormat)NmNodeRef).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
        }
    }
}
