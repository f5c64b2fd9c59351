/*
 * Models a generic axis parameter type: an identifiable element with an optional link to a data
 * constraint. Besides its own reference, it exposes the base members (ShortNameFragments,
 * LongName, Desc, AdminData, Introduction and Annotations) to visitors, short-name lookup and
 * deletion. The DataConstrRef is created lazily and is visited and serialized, but it is not
 * treated as a deletable child. Property access by name, type description and XML reading and
 * writing call the base class first and then add the DataConstrRef. The collection class tracks
 * items by short name, supporting lookup, replacement, removal and sorting, and sets itself as the
 * parent of every item it adds.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwGenericAxisParamType : AutosarIdentifiableObject, ISwGenericAxisParamType
    {
        /// <summary>
        /// Null until DataConstrRef is first read, then fixed for the lifetime of this instance.
        /// </summary>
        private IDataConstrObjectRef _dataConstrRef;

        public SwGenericAxisParamType()
        {
        }

        public SwGenericAxisParamType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SwGenericAxisParamType(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Never returns null. The first read creates an empty reference owned by this object, so
        /// the null check in AcceptVisitor always passes.
        /// </summary>
        public IDataConstrObjectRef DataConstrRef
        {
            get
            {
                if (_dataConstrRef == null)
                {
                    _dataConstrRef =
                        new DataConstrObjectRef(this);
                }
        
                return _dataConstrRef;
            }
        }

        /// <summary>
        /// Returns the first child referrable whose short name matches, searching Desc, AdminData,
        /// Introduction and then Annotations. That order decides which one wins when several share
        /// a name, and null means no match. Annotations is read without a null check, unlike the
        /// three optional members above it.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Search shortName in Desc
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }

                // Search shortName in AdminData
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }

                // Search shortName in Introduction
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }

                // Search shortName in Annotations
                result = this.Annotations[shortName];
                if (result != null)
                    return result;

                return null;
            }
        }

        /// <summary>
        /// Skips deleted objects. Otherwise it visits this object, then each present member one
        /// level deeper while that depth is within MaxLevel. Collections are visited only when they
        /// are non-empty, and the level is restored before returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataConstrRef != null)
            {
                this.DataConstrRef.AcceptVisitor(visitor, "DataConstrRef");
            }

            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Built on first read and cached in a static field. Only DataConstrRef is added as a
        /// property of its own; the other properties come from the AutosarIdentifiableObject base
        /// descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwGenericAxisParamType));
                    _typeDescriptor.XsdName = @"SW-GENERIC-AXIS-PARAM-TYPE";
                    _typeDescriptor.QualifiedName = "SwGenericAxisParamType";
                    _typeDescriptor.Description = @"This meta-class describes a generic axis parameter type, namely: * Plausibility checks can be specified via dataConstr. * Textual description (desc), as a formal description is not of any use, due to the large variety of possibilities. * If this parameter contains structures, these can be simulated through the recursive use of SwGenericAxisParamTypes.";

                    //// Base class
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwGenericAxisParamTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The descriptor is fetched by name from the interface helper, so the name
                    // "DataConstrRef" must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(ISwGenericAxisParamTypeHelper.TypeDescriptor.PropertyDescriptors["DataConstrRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Base properties are resolved first. Only the exact, case-sensitive name "DataConstrRef"
        /// is handled here, and any other name yields null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            
            if (propertyName == "DataConstrRef")
            {
                found = true;
                return this.DataConstrRef;
            }

            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true only when the base class accepted the name. DataConstrRef cannot be
        /// replaced, so naming it throws, while unknown names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DataConstrRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwGenericAxisParamType.DataConstrRef' is readonly.");
            }

            return false;
        }
        
        /// <summary>
        /// A non-null object is emptied of its own children and flagged as deleted before being
        /// detached. For example, passing the current Desc sets Desc to null and returns. Passing
        /// the DataConstrRef or any unrelated object falls through every branch and throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // This branch always returns, so a null argument ends here after clearing every
            // member, and only a non-null object matching none of the branches reaches the throw.
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// After the base elements, DATA-CONSTR-REF is written only when its target path is
        /// non-empty, so a never-set reference produces no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.DataConstrRef != null && !String.IsNullOrEmpty((this.DataConstrRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-CONSTR-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.DataConstrRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads base elements first, then at most one DATA-CONSTR-REF. Read moves the reader past
        /// it so the caller sees the next node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-REF")
            {
                (this.DataConstrRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

    /// <summary>
    /// Keyed by ShortName through the string indexer. Add and Insert hide the base methods so that
    /// each item gets this collection as its parent.
    /// </summary>
    public class SwGenericAxisParamTypeCollection : AutosarObjectCollection<ISwGenericAxisParamType>, ISwGenericAxisParamTypeCollection
    {
        public SwGenericAxisParamTypeCollection()
        {
        }

        public SwGenericAxisParamTypeCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Linear scan returning the first item whose ShortName equals the key exactly; null when
        /// none match.
        /// </summary>
        public ISwGenericAxisParamType this[string shortName]
        {
            get
            { 
                foreach (ISwGenericAxisParamType item in this)
                { 
                    if (item.ShortName == shortName)
                        return item;
				}
				return null;
            }
            // Assigning to an existing name replaces the first match and reparents the new value,
            // while assigning null removes that match. For a name not present, a non-null value is
            // appended and null does nothing. For example, with items A and B, setting this["B"] =
            // null removes index 1 and leaves only A.
            set
            {
                for (int i = 0; i < this.Count; i++)
            { 
                    if (this[i].ShortName == shortName)
                {
                            if (value != null)
                            {
                                this[i] = value;
                                value.ParentElement = this;
                                return;
                            }
                            else
                            {
                                this.RemoveAt(i);
                                return;
                            }
                    }
                }
                    if (value != null)
                    {
                        this.Add(value);
                        value.ParentElement = this;
                    }
            }
        }

        public new void Add(ISwGenericAxisParamType item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The short name is applied after the item has been added, so a null argument keeps
        /// whatever name the factory gave it.
        /// </summary>
        public ISwGenericAxisParamType AddNew(string shortName = null)
        {
            ISwGenericAxisParamType item =
                V4xxMain.Factory.CreateSwGenericAxisParamType();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        public new void Insert(int index, ISwGenericAxisParamType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Exposes sorting through the ISortableCollection interface by calling the Sort available
        /// on this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }

}
