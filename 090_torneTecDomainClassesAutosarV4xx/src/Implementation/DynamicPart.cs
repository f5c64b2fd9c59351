/*
 * Models a dynamic part that holds segment positions, dynamic-part alternatives and an optional
 * variation point, and moves it between object form, a generic property interface, a visitor walk
 * and XML. The two collections are created lazily on first access with this object as their
 * parent. The variation point is attached through its setter, which makes this object its parent
 * element. Writing and reading use one fixed element order after the base class's own elements:
 * SEGMENT-POSITIONS, DYNAMIC-PART-ALTERNATIVES, then VARIATION-POINT. Deletion marks children
 * deleted and detaches them, and the visitor skips deleted objects together with their whole
 * subtree.
 */
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Linq;
	
	public class DynamicPart : AutosarObject, IDynamicPart
	{
		/// <summary>
		/// Stays null until the SegmentPositions getter first runs, so reading the property always
		/// yields a collection, never null.
		/// </summary>
		private ISegmentPositionCollection _segmentPositions = null;

		private IDynamicPartAlternativeCollection _dynamicPartAlternatives = null;

		/// <summary>
		/// Unlike the collections, this stays null until assigned. Null means there is no variation
		/// point, so it is left out of visits, XML output and short-name lookup.
		/// </summary>
		private IVariationPoint _variationPoint = null;

		/// <summary>
		/// Shared by all instances; built on the first read of TypeDescriptor and reused
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public DynamicPart()
		{
		}

		public DynamicPart(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public ISegmentPositionCollection SegmentPositions
		{
			get
			{
				if (_segmentPositions == null)
				{
					_segmentPositions = new SegmentPositionCollection(this);
				}

				return _segmentPositions;
			}
		}

		public IDynamicPartAlternativeCollection DynamicPartAlternatives
		{
			get
			{
				if (_dynamicPartAlternatives == null)
				{
					_dynamicPartAlternatives = new DynamicPartAlternativeCollection(this);
				}

				return _dynamicPartAlternatives;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				// Assigning null clears the field without changing the parent of the previous
				// variation point; a non-null value is re-parented to this object.
				_variationPoint = value;
				if(value != null)
				{
				    value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Short-name lookup searches only the variation point; segment positions and alternatives
		/// are not searched, and with no variation point the result is null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}

				return null;
			}
		}

		/// <summary>
		/// Builds a new variation point through the factory and attaches it via the setter,
		/// replacing any existing one, so its parent becomes this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
		    VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		    return VariationPoint;
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything below it, so its children never
			// reach the visitor.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// Each child group is entered only if the raised level is still within MaxLevel. For
			// example, with MaxLevel 0 and this object visited at level 0, the raised level 1
			// exceeds it and only this object is visited.
			visitor.CurrentLevel++;
			
			// Reading Count creates the collection if it was still null; empty groups are not
			// passed to the visitor.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SegmentPositions.Count > 0)
			{
				this.SegmentPositions.AcceptVisitor(visitor, "SegmentPositions");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DynamicPartAlternatives.Count > 0)
			{
				this.DynamicPartAlternatives.AcceptVisitor(visitor, "DynamicPartAlternatives");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// Restores the level so objects visited after this one are compared at the same depth.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Property descriptors are taken from the interface helpers' descriptors
					// rather than built here, so this type exposes the same descriptor objects as
					// its interfaces.
					_typeDescriptor = new TypeDescriptor(typeof(DynamicPart));
					_typeDescriptor.XsdName = "DYNAMIC-PART";
					_typeDescriptor.QualifiedName = "DynamicPart";
					_typeDescriptor.Description = @"Dynamic part of a multiplexed I-Pdu. Reserved space which is used to transport varying SignalIPdus at the same position, controlled by the corresponding selectorFieldCode.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDynamicPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor.PropertyDescriptors["SegmentPositions"]);
					_typeDescriptor.PropertyDescriptors.Add(IDynamicPartHelper.TypeDescriptor.PropertyDescriptors["DynamicPartAlternatives"]);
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
			// The base class gets the first chance at every name; only names it does not report as
			// found reach the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return value;
			}
			
			if (propertyName == "SegmentPositions")
			{
				found = true;
				return this.SegmentPositions;
			}
			if (propertyName == "DynamicPartAlternatives")
			{
				found = true;
				return this.DynamicPartAlternatives;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// Unknown names set found to false and return null, so a missing property can be told
			// apart from a present property whose value is null.
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if ( base.SetPropertyValue (propertyName, value))
			{
				return true;
			}
			
			// The existing collection object is kept and refilled, not replaced: it is cleared,
			// then each item of the given sequence is added in order through Add.
			if (propertyName == "SegmentPositions")
			{
				this.SegmentPositions.Clear();
				 
			    System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition> enumerator = (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition>).GetEnumerator();
			    while (enumerator.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition item = enumerator.Current;
					this.SegmentPositions.Add(item);
				}
				return true;
			}
			if (propertyName == "DynamicPartAlternatives")
			{
				this.DynamicPartAlternatives.Clear();
				 
			    System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDynamicPartAlternative> enumerator1 = (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDynamicPartAlternative>).GetEnumerator();
			    while (enumerator1.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V4xx.IDynamicPartAlternative item = enumerator1.Current;
					this.DynamicPartAlternatives.Add(item);
				}
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// Any value that is not an IVariationPoint becomes null through the as-cast, which
				// removes the current variation point.
				this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before being detached, the object has its own children deleted through a call to its
			// DeleteChild with null, and it is marked deleted so visits skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.SegmentPositions.Contains(objectToBeDeleted as ISegmentPosition)))
			{
				this.SegmentPositions.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// The as-casts turn an object of another type into null for Contains, so each branch
			// matches only children of its own kind.
			if ((objectToBeDeleted == null) || (this.DynamicPartAlternatives.Contains(objectToBeDeleted as IDynamicPartAlternative)))
			{
				this.DynamicPartAlternatives.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				return;
			}

			// Reached only when the object is in neither collection and is not the variation
			// point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, matching the order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// An empty collection writes no wrapper element at all, so reading that output back
			// leaves the collection empty.
			if (this.SegmentPositions.Count > 0)
			{
				xmlWriter.WriteStartElement("SEGMENT-POSITIONS", XmlFormatHelpers.ArNamespaceUrl);

				var enumerator = this.SegmentPositions.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The cast requires each item to be a SegmentPosition instance; any other
					// implementation of ISegmentPosition raises InvalidCastException here.
					var item = (SegmentPosition) enumerator.Current;
					xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (this.DynamicPartAlternatives.Count > 0)
			{
				xmlWriter.WriteStartElement("DYNAMIC-PART-ALTERNATIVES", XmlFormatHelpers.ArNamespaceUrl);

				var enumerator = this.DynamicPartAlternatives.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = (DynamicPartAlternative) enumerator.Current;
					xmlWriter.WriteStartElement("DYNAMIC-PART-ALTERNATIVE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each group is checked once, in the written order, with the reader already moved onto
			// the next element by the step before it. An element out of this order is not consumed
			// here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper start tag to its first child. The loop then adds one
					// new item per SEGMENT-POSITION, lets the item read itself, and steps past it.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITION")
						{
							((IXmlFormat) this.SegmentPositions.AddNew()).ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEGMENT-POSITIONS")
						{
							break;
						}
						else
						{
							// The loop relies on this handler moving the reader on, because
							// nothing else in this branch advances it.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEGMENT-POSITIONS");
						}
					}
				}

				// Steps past the closing tag, or past the self-closing tag of an empty group.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART-ALTERNATIVES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART-ALTERNATIVE")
						{
							((IXmlFormat) this.DynamicPartAlternatives.AddNew()).ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DYNAMIC-PART-ALTERNATIVES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DYNAMIC-PART-ALTERNATIVES");
						}
					}
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The new variation point replaces any existing one and reads its own element; the
				// Read after it steps past that element.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	} 
} 
