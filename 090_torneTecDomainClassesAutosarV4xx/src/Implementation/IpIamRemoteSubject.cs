/*
 * Models one remote subject as an identifiable AUTOSAR object. It adds an optional variation point
 * and a lazily created collection of authentic connection properties to the name, description,
 * admin data, introduction and annotation members it inherits. The shortName indexer, the visitor,
 * DeleteChild and the XML writer and reader each walk these members in a fixed order, so adding a
 * member means touching all of them. GetPropertyValue and SetPropertyValue ask the base class
 * first and then handle the two members declared here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IpIamRemoteSubject: AutosarIdentifiableObject, IIpIamRemoteSubject
	{

        #region Constructors

		public IpIamRemoteSubject():
			base()
		{
		}

		public IpIamRemoteSubject(IAutosarObjectBase parent):
			base(parent)
		{
		}

		public IpIamRemoteSubject(String shortName):
			base(shortName)
		{
		}
		#endregion

        #region Interface IHasVariationPoint

		IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning a non-null variation point also makes this subject its parent element.
			// Assigning null only clears the field.
			set
			{
				_variationPoint = value;
				if( value != null )
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion // IHasVariationPoint

        #region Interface IIpIamRemoteSubject

		IIpIamAuthenticConnectionPropsCollection _authenticConnectionPropss;
		public IIpIamAuthenticConnectionPropsCollection AuthenticConnectionPropss
		{
			// Created on first read with this subject as owner, so the getter never returns null
			// and callers can add items to it directly.
			get
			{
				if( _authenticConnectionPropss == null )
				{
					_authenticConnectionPropss = new IpIamAuthenticConnectionPropsCollection(this);
				}
				return _authenticConnectionPropss;
			}
		}

		#endregion // IIpIamRemoteSubject

        #region Additional methods

		/// <summary>
		/// Asks each member in turn, Desc, AdminData, Introduction, Annotations and then
		/// VariationPoint, and returns the first non-null hit. Null members are skipped, and
		/// Annotations is queried directly. ShortNameFragments, LongName and
		/// AuthenticConnectionPropss are not searched. If no member knows the name, the result is
		/// null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				IAutosarReferrableObject child;
				if(Desc != null)
				{
					child = ((IAutosarObject)Desc)[shortName];
					if( child != null )
					{
						return child;
					}
				}
				if(AdminData != null)
				{
					child = ((IAutosarObject)AdminData)[shortName];
					if( child != null )
					{
						return child;
					}
				}
				if(Introduction != null)
				{
					child = ((IAutosarObject)Introduction)[shortName];
					if( child != null )
					{
						return child;
					}
				}
				child = Annotations[shortName];
				if( child != null )
				{
					return child;
				}
				if(VariationPoint != null)
				{
					child = ((IAutosarObject)VariationPoint)[shortName];
					if( child != null )
					{
						return child;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Because it goes
		/// through the property setter, this subject becomes its parent before it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// A deleted object and its subtree are skipped. Otherwise this object is visited, the
		/// level is raised by one, and each non-empty member is visited only while CurrentLevel
		/// does not exceed MaxLevel. Example: with CurrentLevel 0 and MaxLevel 1, this subject is
		/// visited and the level becomes 1, so its members are visited. Inside each member the
		/// level becomes 2, so their children are skipped. The final decrement restores the
		/// caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if( IsDeleted )
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && AuthenticConnectionPropss.Count > 0 )
			{
				((IAutosarObjectBase)AuthenticConnectionPropss).AcceptVisitor(visitor, "AuthenticConnectionPropss");
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Static TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field. It links the XSD element name
		/// to this class, chains to the base descriptor, and registers the realized interfaces and
		/// the two property descriptors taken from the interface helpers.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(typeof(IpIamRemoteSubject));
					_typeDescriptor.XsdName = "IP-IAM-REMOTE-SUBJECT";
					_typeDescriptor.QualifiedName = "IpIamRemoteSubject";
					_typeDescriptor.Description = @"This meta-class defines the proxy information about the remote node in case of general IP communication. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "IamRemoteSubjects";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpIamRemoteSubjectHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["AuthenticConnectionPropss"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Interface IAutosarObject

		/// <summary>
		/// For an unknown name, found is set to false and null is returned. Callers must test found
		/// rather than the return value, because VariationPoint may itself be null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "AuthenticConnectionPropss")
			{
				found = true;
				return AuthenticConnectionPropss;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// A VariationPoint value of another type is stored as null. For AuthenticConnectionPropss
		/// the collection is cleared and then refilled in order, so the value replaces the current
		/// contents rather than extending them.
		/// </summary>
		public override bool SetPropertyValue (string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AuthenticConnectionPropss")
			{
				AuthenticConnectionPropss.Clear();
				foreach(IIpIamAuthenticConnectionProps childObject in (value as IEnumerable<IIpIamAuthenticConnectionProps>))
				{
					AuthenticConnectionPropss.Add(childObject);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(
			IAutosarObjectBase objectToBeDeleted)
		{
			// The given object first deletes its own children and is flagged deleted, and only
			// then does this subject look for it among its members.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch runs and each member is emptied. A found object
			// returns right after its own member is cleared.
			if( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || LongName == objectToBeDeleted )
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Desc == objectToBeDeleted )
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || AdminData == objectToBeDeleted )
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Introduction == objectToBeDeleted )
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || AuthenticConnectionPropss.Contains(objectToBeDeleted as IIpIamAuthenticConnectionProps))
			{
				((IAutosarObjectBase)AuthenticConnectionPropss).DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that no member holds, because the last branch
			// always returns for a null argument.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Interface IXmlFormat

		/// <summary>
		/// Writes the members declared here after the inherited ones. The order VARIATION-POINT
		/// then AUTHENTIC-CONNECTION-PROPSS is the order ReadElementsFromXml expects. An empty
		/// collection writes no wrapper element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if( VariationPoint != null )
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if( AuthenticConnectionPropss.Count > 0 )
			{
				xmlWriter.WriteStartElement("AUTHENTIC-CONNECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(IpIamAuthenticConnectionProps childObject in AuthenticConnectionPropss)
				{
					xmlWriter.WriteStartElement("IP-IAM-AUTHENTIC-CONNECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		// Do not use region for ReadElementsFromXml.
		// It must be synchronized with the order in WriteElementsAsXml.
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
	    	// Each optional element is consumed only if the reader is on it, so an absent element
	    	// is skipped. After a child reads its content, the extra Read moves past its end tag.
	    	if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
	    	if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTIC-CONNECTION-PROPSS" )
			{
				// A self-closing container has no items and no end tag, so the loop is skipped and
				// the single Read below consumes the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Items are read until the container's end tag. Any other node goes to
					// HandleUnexpectedXmlNode along with this subject and the container name.
					while (true)
					{
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-IAM-AUTHENTIC-CONNECTION-PROPS" )
						{
							AuthenticConnectionPropss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUTHENTIC-CONNECTION-PROPSS" )
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUTHENTIC-CONNECTION-PROPSS");
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
