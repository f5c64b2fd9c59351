using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The standard implementation of the <see cref="IUcmStep"/> interface.
	/// </summary>
	public class UcmStep : AutosarIdentifiableObject, IUcmStep
	{			
		#region Private fields

		private ISoftwarePackageStepCollection _softwarePackageSteps;
		private IUcmDescriptionObjectRef _ucmRef;
		/// <summary>
		/// Built once on first access and shared by every instance; the lazy check is not
		/// synchronized, so concurrent first calls may each build a descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public UcmStep()
		{
		}

		/// <summary>
		/// Creates a new instance with the given parent element.
		/// </summary>
		/// <param name="parent">The element with that is the parent element of the constructed 
		///  instance.</param>
		public UcmStep(IAutosarObjectBase parent): base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance with the given short name.
		/// </summary>
		/// <param name="shortName">The short name of the new instance.</param>
		public UcmStep(string shortName): base(shortName)
		{
		}

		#endregion

		#region IUcmStep Members

		/// <summary>
		/// This ordered aggregation represents the software packages that are processed on the
		/// specific Ucm.
		/// The order is significant, since the packages in this list have to be processed in the
		/// given order.
		/// If the current step has two or more parallel software packages that are not allowed
		/// to finish at differenf points of time then these are combined into one step by
		/// referring to the same instance of this baseClass.
		/// </summary>
		public ISoftwarePackageStepCollection SoftwarePackageSteps
		{
			get
			{
				if (_softwarePackageSteps == null)
				{
					// Created lazily so the getter never returns null; callers can add, count or
					// enumerate without a null check, and the collection is owned by this step.
					_softwarePackageSteps = new SoftwarePackageStepCollection(this);
				}
				return _softwarePackageSteps;
			}
		}

		/// <summary>
		/// Gets the object reference wrapper object for the object reference 'UcmRef'.
		/// </summary>
		/// <remarks>
		/// <attribute name="Stereotype" value="atpUriDef"/>
		/// 	This ref points to the URI-DESCRIPTION which holds the UcmDescriptionElements
		///  that are referenced by this step's SoftwarePackages.
		/// </remarks>
		public IUcmDescriptionObjectRef UcmRef
		{
			get
			{
				if (_ucmRef == null) 
				{
					// Created lazily like the package steps, so UcmRef is never null once read; an
					// unset reference shows up as an empty TargetPath rather than as null.
					_ucmRef = new UcmDescriptionObjectRef(this);
				}
				return _ucmRef;
			}
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Gets the child of this object with the specified short name.
		/// </summary>
		/// <param name="shortName">The short name of the child to retrieve.</param>
		/// <returns>The child with the given short name if exists, otherwise <c>null</c>.
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order decides which child wins when short names collide: package steps
				// first, then Desc, AdminData, Introduction and finally Annotations.
				IAutosarReferrableObject aObj = SoftwarePackageSteps[shortName];
				if (aObj != null)
				{
					return aObj;
				}
				// Desc, AdminData and Introduction are optional and may be null, while Annotations
				// is always present, so only the first three are guarded.
				if (Desc != null)
				{
					aObj = Desc[shortName];
					if (aObj != null)
					{
						return aObj;
					}
				}
				if (AdminData != null)
				{
					aObj = AdminData[shortName];
					if (aObj != null)
					{
						return aObj;
					}
				}
				if (Introduction != null)
				{
					aObj = Introduction[shortName];
					if (aObj != null)
					{
						return aObj;
					}
				}
				aObj = Annotations[shortName];
				if (aObj != null)
				{
					return aObj;
				}
				return null;
			}
		}
		
		/// <summary>
		/// This method concretizes the abstract declarations in the base class to allow the
		/// visitor to visit this object and distribute the visiting to its children.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped, so visitors never see children
			// removed by DeleteChild.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child sees the depth one below this step; with MaxLevel equal to the current depth
			// only this object itself is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Children are visited in the same order as they are written to XML, with the package
			// steps before the reference.
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				SoftwarePackageSteps.Count > 0)
			{
				SoftwarePackageSteps.AcceptVisitor(visitor, "SoftwarePackageSteps");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&
				UcmRef != null)
			{
				// UcmRef is never null here because the getter creates it, so the reference is
				// always visited, even when its target path is empty.
				UcmRef.AcceptVisitor(visitor, "UcmRef");
			}
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region IAutosarType Members

		/// <summary>
		/// Returns the type descriptor of AUTOSAR class <c>UcmStep</c>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =
						new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UcmStep));
					_typeDescriptor.XsdName = @"UCM-STEP";
					_typeDescriptor.QualifiedName = @"UcmStep";
					_typeDescriptor.Description = @"This meta-class represents one rollout step in which software packages are processed on a specific Ucm.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmStepHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IUcmStepHelper.TypeDescriptor.PropertyDescriptors["SoftwarePackageSteps"]);
					_typeDescriptor.PropertyDescriptors.Add(IUcmStepHelper.TypeDescriptor.PropertyDescriptors["UcmRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this instance. 
		/// The type descriptor contains the meta informations about the AUTOSAR class.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets dynamically the value of the specified property from the object.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value from. 
		///  The string is case sensitive.</param>
		/// <returns>The value of the propertry if property exists on this instance, 
		///  otherwise <c>null</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first, so a name shared with a base property never
			// reaches the switch below.
			object oValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return oValue;
			}
			switch (propertyName)
			{
				case @"SoftwarePackageSteps":
					found = true;
					return SoftwarePackageSteps;
				case @"UcmRef":
					found = true;
					return UcmRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the specified attribute with the given value dynamically.
		/// </summary>
		/// <param name="propertyName">The name of the attribute to be set. The string is case 
		///  sensitive.</param>
		/// <param name="value">The value, that shall be set to the property. In case of any 
		///  multiplicity the IEnumerable<T> interface is to be used with the proper type.</param>
		/// <returns>If the set was successful, <c>true</c> is returned, otherwisee <c>false</c>.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case @"SoftwarePackageSteps":
					// Setting replaces the whole list: the existing steps are cleared before the
					// new ones are added, so the result holds exactly the given items in the given
					// order.
					SoftwarePackageSteps.Clear();
					IEnumerator<ISoftwarePackageStep> subEnum1 =
						(value as IEnumerable<ISoftwarePackageStep>).GetEnumerator();
					while (subEnum1.MoveNext())
					{
						ISoftwarePackageStep item = subEnum1.Current;
						SoftwarePackageSteps.Add(item);
					}
					return true;
				case @"UcmRef":
					// The reference wrapper itself cannot be replaced; callers change its target
					// through the object returned by UcmRef instead.
					throw new AutosarArgumentOutOfRangeException(@"Object reference property 'UcmStep.UcmRef' is readonly.");
			}
			return false;
		}

		#endregion
 
		#region IAutosarObjectBase Members

		/// <summary>
		/// Deletes the specified child of this instance and also its child elements recursively.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null to the child deletes all of its own children, so the whole subtree
				// is cleared before the child is marked as deleted.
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
			if (objectToBeDeleted == null ||
				Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null ||
				SoftwarePackageSteps.Contains(objectToBeDeleted as ISoftwarePackageStep))
			{
				SoftwarePackageSteps.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only when the object is not a direct child; it has already been marked
			// deleted and its children cleared before this exception is raised.
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members
		
		/// <summary>
		/// Writes child elements of this instance to the specified <c>XmlWriter</c>.
		/// </summary>
		/// <param name="xmlWriter">The <c>XmlWriter</c> to write the instance into.</param>
		/// <remarks>This method is called from the WriteAsXml method of the <c>XmlFormatUtilities</c>
		/// class. The caller is responsible for all expected case whether the xmlWriter is in the correct state.
		/// It is also not necessary to call the WriteEndElement directly after this method. The method
		/// WriteElementsAsXml ensures that all xml elements that are open are closed.
		/// </remarks>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty list writes no wrapper element at all, so reading back leaves the
			// collection empty just as it was.
			if (SoftwarePackageSteps.Count > 0)
			{
				xmlWriter.WriteStartElement(@"SOFTWARE-PACKAGE-STEPS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISoftwarePackageStep> subEnum1 = SoftwarePackageSteps.GetEnumerator();
				while (subEnum1.MoveNext())
				{
					SoftwarePackageStep subObj = (SoftwarePackageStep)subEnum1.Current;
					xmlWriter.WriteStartElement(@"SOFTWARE-PACKAGE-STEP", XmlFormatHelpers.ArNamespaceUrl);
					subObj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// An unset reference with an empty target path is omitted from the output instead of
			// being written as an empty UCM-REF element.
			if (UcmRef != null && !String.IsNullOrEmpty(UcmRef.TargetPath))
			{
				xmlWriter.WriteStartElement(@"UCM-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UcmRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads child elements of this instance from the XmlReader. 
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read the instance from.</param>
		/// <remarks>This method is called from the ReadFromXml method of the <c>XmlFormatUtilities</c>
		/// class. The caller ensures that the reader is open and positioned at the content child
		/// element of the instance. The reader position after reading should still be before the
		/// closing element. The caller is resposible for reading to next element or closing the
		/// currend element. <c>XmlFormatUtilities.ReadFromXml</c> accomplishes this behavior.
		/// </remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements must appear in schema order, after the base elements; an element
			// found out of order is not picked up by these checks.
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == @"SOFTWARE-PACKAGE-STEPS")
			{
				// An empty wrapper such as <SOFTWARE-PACKAGE-STEPS/> has no end tag, so the loop
				// is skipped and only the single Read below is performed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && 
							xmlReader.LocalName == @"SOFTWARE-PACKAGE-STEP")
						{
							((IXmlFormat)SoftwarePackageSteps.AddNew(null)).ReadFromXml(xmlReader);
							// ReadFromXml leaves the reader on the child's end element, so this
							// step moves it to the next sibling.
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement &&
							xmlReader.LocalName == @"SOFTWARE-PACKAGE-STEPS")
						{
							break;
						}
						// Unknown nodes inside the wrapper are passed to the shared handler, which
						// has to advance the reader or the loop would never finish.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOFTWARE-PACKAGE-STEPS");
					}
				}
				// Moves past the closing wrapper tag, or past the empty element, so the UCM-REF
				// check sees the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UCM-REF")
			{
				((IXmlFormat)UcmRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
