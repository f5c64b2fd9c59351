/*
 * Models a method deployment as a node in a tree of AUTOSAR objects, with two members of its own:
 * a reference to a client-server operation that is created on first use, and an optional variation
 * point. Short-name lookup, visitor traversal, reflective property access, child deletion and XML
 * reading and writing each cover the inherited parts (description, admin data, introduction,
 * annotations and others) and then these two members. The XML methods handle METHOD-REF before
 * VARIATION-POINT, after the base class's elements, and reading expects that same order. A static
 * type descriptor, built once on first access, supplies the metadata used by generic tooling.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [Serializable]
    public class UserDefinedMethodDeployment : AutosarIdentifiableObject, IUserDefinedMethodDeployment, IServiceInterfaceDeployment_MethodDeployment
    {
        /// <summary>
        /// Shared by every instance and filled in by the TypeDescriptor getter on first access,
        /// then reused.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public UserDefinedMethodDeployment()
        { }

        public UserDefinedMethodDeployment(IAutosarObjectBase parent): base (parent) { }

        public UserDefinedMethodDeployment(string shortName) : base(shortName) { }

        IClientServerOperationObjectRef _methodRef;
        /// <summary>
        /// Never returns null: the first read creates a reference parented to this object. Any
        /// read, including the null checks in AcceptVisitor and WriteElementsAsXml, therefore
        /// creates it.
        /// </summary>
        public IClientServerOperationObjectRef MethodRef
        {
            get
            {
                if (_methodRef == null)
                    _methodRef = new ClientServerOperationObjectRef(this);
                
                return _methodRef;
            }
        }

        IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before its parent is set. Assigning null clears the field
                // and leaves the previous point's ParentElement unchanged.
                this._variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        
        /// <summary>
        /// Searches the children in a fixed order and returns the first match: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. Short-name fragments, LongName and
        /// MethodRef are not searched. Annotations is read without a null check.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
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
        
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the factory; the setter
            // makes this object its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return (IVariationPoint)VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped.
            if (IsDeleted)
                return;
            
            visitor.Visit(this, role);
            // Depth is raised before the children are visited, so each child sees this level plus
            // one. If CurrentLevel starts at 0 and MaxLevel is 0, the level becomes 1, which
            // exceeds 0, so only this node is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
                ((IAutosarObjectBase)MethodRef).AcceptVisitor(visitor, "MethodRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Restoring the depth lets the caller visit this node's siblings at the same level.
            visitor.CurrentLevel--;
        }
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the two own properties are added here, copied by name from the interface
                // helpers' descriptors. Inherited properties come through BaseTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UserDefinedMethodDeployment));
                    _typeDescriptor.XsdName = "USER-DEFINED-METHOD-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "UserDefinedMethodDeployment";
                    _typeDescriptor.Description = "UserDefined configuration settings for a Method.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedMethodDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    _typeDescriptor.PropertyDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
            // Inherited names are resolved by the base class first. The found flag separates a
            // property whose value is null from a name that is not known.
            var retval = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return retval;

            if (propertyName == "MethodRef")
            {
                found = true;
                return MethodRef;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Unknown name: found is set to false and null is returned.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first. VariationPoint accepts a
            // value of any type, and a value that is not an IVariationPoint becomes null, which
            // clears the property. An unknown name returns false rather than throwing.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "MethodRef")
            {
                // The reference object itself cannot be replaced; callers change it through the
                // object returned by MethodRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedMethodDeployment.MethodRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
                VariationPoint = value as IVariationPoint;
            else
                return false;

            return true;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Prepare childs of child for removal first.
			if (objectToBeDeleted != null)
			{
				// The child's own children are deleted first, through a null argument, and the
				// child is marked deleted before it is detached from this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // MethodRef is not handled as a child, so passing it, or any object that is not a
            // child, reaches the throw. A null argument ends here and does not throw.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with an empty or missing target path is not written. The null test
            // always passes, because reading MethodRef creates the reference.
            if ((MethodRef != null) && !string.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MethodRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            
            
            
            // Written after METHOD-REF, so the document keeps the order that ReadElementsFromXml
            // expects.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class reads the inherited elements, the reader is expected to be at
            // the next child element. Each optional element is read only if its name matches at
            // that point; otherwise it is left unread.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                ((IXmlFormat)MethodRef).ReadFromXml(xmlReader);
                // Moves past the node where ReadFromXml stopped, so the next check sees the
                // following sibling element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point, parented to this object, is created before its content
                // is read, replacing any existing one.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
