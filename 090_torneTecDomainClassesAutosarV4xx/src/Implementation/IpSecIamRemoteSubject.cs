/*
 * Models an IPsec IAM remote subject as an identifiable AUTOSAR element. On top of the base
 * children it adds an optional variation point and a collection of references to IPsec rules.
 * Lookup by short name, visitor traversal, child deletion and XML reading and writing each walk
 * these children in a fixed order. Each of them calls the base class first, except lookup, which
 * checks the base children directly. When reading XML, VARIATION-POINT must come before
 * LOCAL-IP-SEC-RULE-REFS, the same order the writer uses. A single type descriptor is built lazily
 * and shared by all instances.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class defines the proxy information about the remote node in case of IPsec. [LifeCycleStatus =
	/// CANDIDATE!!!]
	/// </summary>
	public class IpSecIamRemoteSubject : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIpSecIamRemoteSubject, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IAbstractIamRemoteSubject, GalroDorPackage_Element
	{
		#region Constructors

		public IpSecIamRemoteSubject()
		{
		}

		public IpSecIamRemoteSubject(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IpSecIamRemoteSubject(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Attributes and Properties

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
  		{
  			get
  			{
  				return _variationPoint;
  			}
  			set
  			{
				// The new variation point gets this object as its parent. Assigning null only
				// clears the field and does not change the old object.
				_variationPoint = value;
				if (value != null)
                {
                    value.ParentElement = this;
                }
  			}
  		}

		private IIpSecRuleObjectRefCollection _localIpSecRuleRefs;

		/// <summary>
		/// The collection of the LocalIpSecRuleRefs, which are rule that are allowed from this IAM remote subject. The
		/// rule can be used as templates to establish an SA (aSecurityAssociations) or as an individual IPsec rule.
		/// </summary>
		public IIpSecRuleObjectRefCollection LocalIpSecRuleRefs
		{
			get
			{
				// The collection is created on first access with this object as owner, so the
				// getter never returns null. Reading Count in the visitor or the writer therefore
				// creates an empty collection.
				if (_localIpSecRuleRefs == null)
				{
					_localIpSecRuleRefs = new IpSecRuleObjectRefCollection(this);
				}
				return _localIpSecRuleRefs;
			}
		}

	#endregion

	#region Sub-Element Access

		/// <summary>
		/// Returns the direct child object with the given short name.
		/// </summary>
		/// <returns>null, if no child exists or the child's short name does not match</returns>
		/// <overloads>This method has two overloads.</overloads>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.this[ string ]"/>
		public override IAutosarReferrableObject this[string shortName]
		{
			// The search runs through Desc, AdminData, Introduction, Annotations and
			// VariationPoint in that order and returns the first non-null match.
			// ShortNameFragments, LongName and LocalIpSecRuleRefs are not searched. Annotations is
			// used without a null check.
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Creates an instance of <see cref="IVariationPoint"/> and assigns it to <see cref="VariationPoint"/>.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Each call replaces any existing variation point with a new one from the factory.
			// Assigning through the property sets its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

	#endregion

	#region Factory methods

	#endregion

	#region Implementation of interface members

		public override void AcceptVisitor(
			IVisitor visitor,
			string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// The element visits itself before any child. Raising CurrentLevel puts the children
			// one level deeper, and each child is visited only while CurrentLevel <= MaxLevel. For
			// example, starting at 0 with MaxLevel 0, the level becomes 1 and no children are
			// visited; with MaxLevel 1 the direct children are visited. Null children and empty
			// collections are skipped.
			visitor.Visit<IpSecIamRemoteSubject>(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, @"LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, @"Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, @"AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, @"Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, @"Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, @"VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LocalIpSecRuleRefs.Count > 0)
				{
					LocalIpSecRuleRefs.AcceptVisitor(visitor, @"LocalIpSecRuleRefs");
				}
			}
			// The level is restored so that the caller's next sibling is visited at the level it
			// expects.
			visitor.CurrentLevel--;
		}

	#endregion

	#region TypeDescriptor

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IpSecIamRemoteSubject));
					// XsdName is the XML element tag for this type, while QualifiedName and
					// RecommendedPackage are descriptive metadata.
					_typeDescriptor.XsdName = @"IP-SEC-IAM-REMOTE-SUBJECT";
					_typeDescriptor.QualifiedName = @"IPSecIamRemoteSubject";
					_typeDescriptor.Description = @"This meta-class defines the proxy information about the remote node in case of IPsec. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = @"IamRemoteSubjects";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecIamRemoteSubjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractIamRemoteSubjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
						_typeDescriptor.PropertyDescriptors.Add(IIpSecIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors[@"LocalIpSecRuleRefs"]);
				}

				return _typeDescriptor;
			}
		}

		/// Gets the type descriptor for this instance.
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetTypeDescriptor"/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// Attribute with storage for static instance of type descriptor.
		private static ITypeDescriptor _typeDescriptor;

	#endregion

	#region Property Handling

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue (propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == @"VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == @"LocalIpSecRuleRefs")
			{
				found = true;
				return LocalIpSecRuleRefs;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				 return true;
			}
			if (propertyName == @"VariationPoint")
			{
				// The as-cast turns any value that is not an IVariationPoint into null, which
				// clears the variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// The contents are replaced: existing references are cleared first, then each element
			// of value is added in enumeration order.
			if (propertyName == @"LocalIpSecRuleRefs")
			{
				((ICollection<IIpSecRuleObjectRef>) LocalIpSecRuleRefs).Clear();
				foreach (IIpSecRuleObjectRef child in value as IEnumerable<IIpSecRuleObjectRef>)
				{
					((ICollection<IIpSecRuleObjectRef>) LocalIpSecRuleRefs).Add(child);
				}
				return true;
			}

			return false;
		}

	#endregion

	#region Child Handling

		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.DeleteChild"/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A given object first has all its own children deleted, by passing null down to it,
			// and is then marked deleted. After that it is removed from whichever slot below holds
			// it. The first matching slot returns.
			if (objectToBeDeleted != null)
			{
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
			if (objectToBeDeleted == null || LocalIpSecRuleRefs.Contains(objectToBeDeleted as IIpSecRuleObjectRef))
			{
				LocalIpSecRuleRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached when the object belongs to none of the slots above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

	#endregion

	#region Serialization/Deserialization (XML Format)

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The write order, variation point first and then references, is the order
			// ReadElementsFromXml expects. Each reference is wrapped in its own
			// LOCAL-IP-SEC-RULE-REF element, and an empty collection writes no wrapper at all.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (LocalIpSecRuleRefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"LOCAL-IP-SEC-RULE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in LocalIpSecRuleRefs as IIpSecRuleObjectRefCollection)
				{
					xmlWriter.WriteStartElement(@"LOCAL-IP-SEC-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base class reads its elements first. Each block below then checks the current
			// node and advances past it, so the next block sees the following sibling.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
				&& xmlReader.LocalName == @"VARIATION-POINT")
			{
				// A fresh variation point is created and attached, replacing any existing one. It
				// reads its own content, and then Read moves past its end tag.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
				&& xmlReader.LocalName == @"LOCAL-IP-SEC-RULE-REFS")
			{
				// An empty <LOCAL-IP-SEC-RULE-REFS/> has no end tag, so the loop is skipped. The
				// final Read steps past the wrapper in both cases.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each child element adds a new reference through AddNew and lets it read
						// itself. Read then advances past it.
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
							&& xmlReader.LocalName == @"LOCAL-IP-SEC-RULE-REF")
						{
							(LocalIpSecRuleRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
							&& (xmlReader.LocalName == @"LOCAL-IP-SEC-RULE-REFS"))
						{
							break;
						}
						// Any other node is handed to HandleUnexpectedXmlNode with this object and
						// the wrapper name, and then the loop checks the current node again.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"LOCAL-IP-SEC-RULE-REFS");
					}
				}
				xmlReader.Read();
			}
		}

	#endregion
	}
}
