/*
 * Models a custom C++ allocator element that holds an optional variation point, a header file
 * string and a collection of namespace symbol entries, on top of the identifiable-object base.
 * Generic property access through GetPropertyValue and SetPropertyValue asks the base class first
 * and only handles the three own properties when the base reports no match. A static type
 * descriptor, built on first access, records the XSD name, base descriptor, realized interfaces
 * and own property descriptors. AcceptVisitor, DeleteChild and the short-name indexer walk the
 * children in one fixed order. The XML writer and reader handle VARIATION-POINT, HEADER-FILE and
 * NAMESPACES after the base elements, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    /// <summary>
    /// This meta-class represents the ability to specify an optional custom C++ allocator for a C++ type
    /// which may dynamically grow beyond its initial allocated size during its lifetime. Any storage principles
    /// are defined in the implementation of the allocator itself, which should implement the ISO C++
    /// std::allocator_traits interface.
    /// </summary>
    [Serializable]
    [RecommendedPackage("Allocators")]
	public class Allocator : AutosarIdentifiableObject, IAllocator
	{
		/// <summary>
		/// Set only through VariationPoint, whose setter makes this allocator the parent element of
		/// any non-null value.
		/// </summary>
		private IVariationPoint _variationPoint;
		private string _headerFile;
		/// <summary>
		/// Stays null until Namespaces is first read, so members go through the property, which
		/// creates the collection, rather than the field.
		/// </summary>
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Shared by every instance and filled once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
    
		public Allocator()
		{
		}

		// ReSharper disable once RedundantOverload.Global
		public Allocator(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		// ReSharper disable once RedundantOverload.Global
		public Allocator(string shortName)
		: base(shortName)
		{
		}

		/// <summary>
        /// Represents the generic variation mechanism to be used by Autosar Engineer to define efficient and consistent variation points
        /// to be satisfied by the Integrator.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
			set
			{

                // The value is stored before parenting; assigning null just clears the slot.
                _variationPoint = value;
                if (value != null)
                {
					value.ParentElement = this;
                }
			}
        }

		/// <summary>
        /// Defines the file which shall be included when the serialized type defined in this class shall be applied.
        /// </summary>
        public string HeaderFile
        {
            get
            {
                return _headerFile;
            }
			set
			{
                _headerFile = value;
			}
        }

		/// <summary>
        /// Represents a collection of namespaces used within a symbol.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Reading Namespaces has a side effect: an empty collection owned by this
                // allocator is created. Visiting, deleting, writing and the indexer all trigger
                // it.
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
			}
        }

        /// <summary>
        /// Indexer property to return a child by its short name.
        /// </summary>
        [Browsable(false)]
        public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order: namespaces, Desc, AdminData,
				// Introduction, Annotations, then the variation point. The first non-null hit
				// wins, so an earlier child shadows a later one with the same short name. Null is
				// returned when nothing matches.
				IAutosarReferrableObject autosarReferrableObject;
				autosarReferrableObject = Namespaces[shortName];
                if(autosarReferrableObject != null) 
				{
                    return autosarReferrableObject;
				}
				if(Desc != null) 
				{
                    autosarReferrableObject = Desc[shortName];
                    if(autosarReferrableObject != null) 
					{
                        return autosarReferrableObject;
					}
				}
                if(AdminData != null) 
				{
                    autosarReferrableObject = AdminData[shortName];
                    if(autosarReferrableObject != null) 
					{
                        return autosarReferrableObject;
					}
				}
				if(this.Introduction != null) 
				{
                    autosarReferrableObject = this.Introduction[shortName];
                    if(autosarReferrableObject != null) 
					{
                        return autosarReferrableObject;
					}
				}
				autosarReferrableObject = Annotations[shortName];
                if(autosarReferrableObject != null) 
				{
                    return autosarReferrableObject;
				}
                if (VariationPoint != null)
                {
                    autosarReferrableObject = VariationPoint[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                return null;
			}
		}

		/// <summary>
        /// Create inherited and associated instances
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new instance gets this allocator as
            // parent and replaces any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

		public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted allocator is skipped entirely, so none of its children are visited either.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, and each child is
            // visited only while the level is at most MaxLevel. Example: CurrentLevel 0 and
            // MaxLevel 0 give level 1 here, so only this object itself is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
            {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Restores the level so that siblings visited next by the caller are checked against
            // the same depth.
            visitor.CurrentLevel--;
        }

		public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Own property descriptors are taken from the interface helper descriptors
                    // rather than created here.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Allocator));
                    _typeDescriptor.XsdName = "ALLOCATOR";
					_typeDescriptor.QualifiedName = "Allocator";
					_typeDescriptor.Description = "This meta-class represents the ability to specify an optional custom C++ allocator for a C++ type which may dynamically grow beyond its initial allocated size during its lifetime. Any storage principles are defined in the implementation of the allocator itself, which should implement the ISO C++ std::allocator_traits interface.";
					_typeDescriptor.RecommendedPackage = "Allocators";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAllocatorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAllocatorHelper.TypeDescriptor.PropertyDescriptors["HeaderFile"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAllocatorHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                }
                return _typeDescriptor;
            }
        }

		public override ITypeDescriptor GetTypeDescriptor()
        {
            return Allocator.TypeDescriptor;
        }

		public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is consulted first, so a base property with the same name would take
            // precedence over the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "HeaderFile":
                    found = true;
                    return HeaderFile;
                case "Namespaces":
                    found = true;
                    return Namespaces;
            }
            // Unknown names reset found to false even if a caller passed it in as true.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as-casts mean a value of the wrong type sets the property to null
                    // instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "HeaderFile":
                    HeaderFile = value as string;
                    return true;
                case "Namespaces":
                    // Replaces the whole collection: it is cleared first, then items are added in
                    // enumeration order. A null or non-enumerable value makes the as-cast yield
                    // null, so GetEnumerator throws after the collection was already emptied.
                    Namespaces.Clear();
                    IEnumerator<ISymbolProps> iEnumerator = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                    while (iEnumerator.MoveNext())
                    {
                        ISymbolProps item = iEnumerator.Current;
                        Namespaces.Add(item);
                    }
                    return true;
            }
            return false;
        }

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first deletes all of its own children, through the null case, and
                // only then is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the checks above matched.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order that ReadElementsFromXml
            // consumes them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			// Only null omits the element; an empty string still writes an empty HEADER-FILE
			// element.
			if (_headerFile != null)
			{
				xmlWriter.WriteStartElement("HEADER-FILE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.HeaderFile);
				xmlWriter.WriteEndElement();
			}
            // An empty collection writes no NAMESPACES wrapper at all.
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SymbolProps class, so any other ISymbolProps
                // implementation in the collection would throw InvalidCastException here.
                foreach (SymbolProps sub in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)sub).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is tested only once and in this order. An element that appears
            // out of order is not consumed here and stays with the reader for the caller.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Steps past the node on which the child's ReadFromXml left the reader.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HEADER-FILE"))
            {
                // An empty HEADER-FILE element leaves HeaderFile unchanged and is only stepped
                // over.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-FILE");
                    // Reads the text content; the Read that follows then moves past the closing
                    // tag.
                    this.HeaderFile = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
                        {
                            // Every SYMBOL-PROPS element appends a new entry, so entries
                            // accumulate onto whatever the collection already holds.
                            IXmlFormat newSub = Namespaces.AddNew(null);
                            newSub.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        };
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                        {
                            break;
                        };
                        // Any other node goes to this handler, and the loop only progresses if
                        // that call moves the reader on or throws.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                // Moves past the NAMESPACES end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }
        }
    }
}
