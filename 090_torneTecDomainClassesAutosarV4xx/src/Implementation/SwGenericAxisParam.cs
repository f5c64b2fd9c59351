/*
 * Models one parameter of a generic axis: a reference to the parameter's type plus a list of
 * numerical value variation points that give its value. Both children are created on first read of
 * their properties, so callers never see them as null. Visitor traversal, lookup and assignment by
 * property name, child deletion and XML reading and writing each call the base class first and
 * then handle these two members. They are handled in a fixed order: the type reference comes
 * before the VF elements. The collection class sets itself as the parent of every item it adds or
 * inserts.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwGenericAxisParam : AutosarObject, ISwGenericAxisParam
    {
        /// <summary>
        /// Stays null until the property getter first runs; after that it holds the same reference
        /// object for the life of this instance.
        /// </summary>
        private ISwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef;
        private INumericalValueVariationPointCollection _vfs;

        public SwGenericAxisParam()
        {
        }

        public SwGenericAxisParam(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The getter never returns null. It builds an empty reference owned by this object on
        /// first read, so merely reading the property allocates it.
        /// </summary>
        public ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
        {
            get
            {
                if (_swGenericAxisParamTypeRef == null)
                {
                    _swGenericAxisParamTypeRef =
                        new SwGenericAxisParamTypeObjectRef(this);
                }
        
                return _swGenericAxisParamTypeRef;
            }
        }

        /// <summary>
        /// Created with this object as its parent on first read, so it is never null and an
        /// untouched instance reports a Count of 0.
        /// </summary>
        public INumericalValueVariationPointCollection Vfs
        {
            get
            {
                if (_vfs == null)
                {
                    _vfs = new NumericalValueVariationPointCollection(this);
                }
        
                return _vfs;
            }
        }

        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. Children are visited one
        /// level deeper than this object and only while that depth stays within MaxLevel. For
        /// example, starting at CurrentLevel 0 with MaxLevel 0, the increment makes it 1, so
        /// neither child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Must be paired with the decrement at the end, so the visitor's level is restored for
            // the caller's next sibling.
            visitor.CurrentLevel++;
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwGenericAxisParamTypeRef != null)
            {
                this.SwGenericAxisParamTypeRef.AcceptVisitor(visitor, "SwGenericAxisParamTypeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Vfs.Count > 0)
            {
                this.Vfs.AcceptVisitor(visitor, "Vfs");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by every instance and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwGenericAxisParam));
                    _typeDescriptor.XsdName = @"SW-GENERIC-AXIS-PARAM";
                    _typeDescriptor.QualifiedName = "SwGenericAxisParam";
                    _typeDescriptor.Description = @"This meta-class describes a specific parameter of a generic axis. The name of the parameter is defined through a reference to a parameter type defined on a corresponding axis type. The value of the parameter is given here in case that it is not changeable during calibration. Example is shift / offset in a fixed axis.";

                    //// Base class
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwGenericAxisParamHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helper's
                    // descriptor rather than built here, so both names must exist there or the
                    // lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(ISwGenericAxisParamHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisParamTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwGenericAxisParamHelper.TypeDescriptor.PropertyDescriptors["Vfs"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class is asked first, so its properties win over a same-named one here. Names
        /// are compared with ordinal, case-sensitive equality, and an unknown name returns null
        /// with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            
            if (propertyName == "SwGenericAxisParamTypeRef")
            {
                found = true;
                return this.SwGenericAxisParamTypeRef;
            }
            else if (propertyName == "Vfs")
            {
                found = true;
                return this.Vfs;
            }

            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true only when a property was assigned. Vfs is replaced wholesale: it is cleared
        /// first and then each supplied item is added in order. The cast uses "as", so a value that
        /// is not an IEnumerable of INumericalValueVariationPoint reaches the foreach as null after
        /// the clear has already happened.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "SwGenericAxisParamTypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwGenericAxisParam.SwGenericAxisParamTypeRef' is readonly.");
            }
            else if (propertyName == "Vfs")
            {
                this.Vfs.Clear();
                foreach (INumericalValueVariationPoint item in (value as System.Collections.Generic.IEnumerable<INumericalValueVariationPoint>))
                {
                    this.Vfs.Add(item);
                }
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// A non-null object first has all of its own children deleted, by passing null, and is
        /// then flagged as deleted before being removed from Vfs. Only Vfs members count as
        /// children here, so passing the type reference throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || (this.Vfs.Contains(objectToBeDeleted as INumericalValueVariationPoint)))
            {
                this.Vfs.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements go first. The reference element is written only when its TargetPath is
        /// non-empty, and every Vfs item is written as its own VF element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.SwGenericAxisParamTypeRef != null && !String.IsNullOrEmpty((this.SwGenericAxisParamTypeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.SwGenericAxisParamTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Vfs.Count > 0)
            {
                var NumericalValueVariationPointList = (this.Vfs as System.Collections.Generic.IEnumerable<INumericalValueVariationPoint>);
                // Each item is cast to the concrete NumericalValueVariationPoint class, so items
                // of another implementation of the interface cannot pass through this loop.
                foreach (NumericalValueVariationPoint item in NumericalValueVariationPointList)
                {
                    xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Elements are expected in the same order they are written. After each child reads itself,
        /// Read advances so the next check looks at the following node, and consecutive VF elements
        /// each become a new Vfs entry.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF")
            {
                (this.SwGenericAxisParamTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
            {
                (this.Vfs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

    /// <summary>
    /// The Add and Insert methods hide the base versions so that each item gets this collection as
    /// its ParentElement. Calls made through a base-typed reference do not reach them.
    /// </summary>
    public class SwGenericAxisParamCollection : AutosarObjectCollection<ISwGenericAxisParam>, ISwGenericAxisParamCollection
    {
        public SwGenericAxisParamCollection()
        {
        }

        public SwGenericAxisParamCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public new void Add(ISwGenericAxisParam item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates the item through the V4xx factory and adds it via Add, so the new item is
        /// already parented when returned.
        /// </summary>
        public ISwGenericAxisParam AddNew()
        {
            ISwGenericAxisParam item = V4xxMain.Factory.CreateSwGenericAxisParam();
            this.Add(item);
            return item;
        }
        public new void Insert(int index, ISwGenericAxisParam item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }

}
