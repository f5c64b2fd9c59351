/*
 * Represents a model element that owns a lazily created collection of network handles on top of
 * the identifiable base object. Several framework entry points consult the same set of children in
 * a fixed order: lookup by short name, visitor traversal, reflective get and set by property name,
 * child deletion, and XML writing and reading. Each override calls the base class first and only
 * then handles NetworkHandles, so the base's properties and XML elements always come before the
 * handles. The static type descriptor is built on first access and then shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	// IacImplementationInterfaces - Start
		// IacOwner: NmInstantiation
		// IacImplementsOwnInterface: All
		// IacInterfaceOnlyImplReady: 

  /// <summary>
  /// This meta-class defines the attributes for the Nm configuration on a specific machine.
  /// </summary>
  /// <remarks>
  /// <para><b>Denoted as AUTOSAR meta-class</b> (see [1], chap. 4.2)</para>
  /// <para>XSD element name: <b>NM-INSTANTIATION</b>></para>
  /// <para>Class .NET full name: <b>torneTec.DomainClasses.Autosar.V4xx.Implementation.NmInstantiation</b></para>
  /// <para>Recommended class .NET name: <i>Implementation.NmInstantiation</i> - see [2], chap. 14.9.4.25.11</para>
  /// Implemented/realized interfaces: 
  /// <list type="bullet">
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.INmInstantiation"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.INonOsModuleInstantiation"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAdaptiveModuleInstantiation"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAtpStructureElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAtpClassifier"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAtpFeature"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IIdentifiable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IReferrable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAutosarReferrableObject"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAutosarObject"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IMachine_ModuleInstantiation"/></description></item>
  /// </list>
  /// <h4>Trace</h4>
  /// <list type="bullet">
  /// <item><description>[1] AUTOSAR_BSW_MethodologyAndTemplate.pdf")</description></item>
  /// <item><description>[2] AUTOSAR_TPS_ClassicPlatformSystemTemplate.pdf</description></item>
  /// </list> 
  /// </remarks>
  public class NmInstantiation : AutosarIdentifiableObject, INmInstantiation
	{
		// IacImplementsOwnInterface: Multiplicity
		private INmNetworkHandleCollection _networkHandles;
		#region IMetaClass Members

    /// <summary>
    /// Shared by all instances; null until the TypeDescriptor getter first runs and fills it.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    public NmInstantiation()
      : base()
		{
		}

    public NmInstantiation(IAutosarObjectBase parent)
		  : base(parent)
		{
		}

    public NmInstantiation(string shortName)
		  : base(shortName)
		{
		}
		#endregion
    
	// IacImplementsOwnInterface: All
		public INmNetworkHandleCollection NetworkHandles
		{
			get
			{
				// The collection is created on first read, with this object as its owner, so the
				// property never returns null. Merely reading it, as AcceptVisitor, DeleteChild
				// and WriteElementsAsXml do, allocates it.
				if (_networkHandles == null)
				{
					_networkHandles = new NmNetworkHandleCollection(this);
				}
				return _networkHandles;
			}
		}
		/// <summary>
		/// Asks each child container in turn and returns the first non-null match: network handles
		/// first, then Desc, AdminData, Introduction and Annotations. It returns null when none
		/// matches. Because handles are searched first, a handle hides any object with the same
		/// short name in the other children.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// IacImplementsOwnInterface: Multiplicity
				result = this.NetworkHandles[shortName];
				if (result != null)
				{
					return result;
				}
				// IacImplementsBaseInterface: Multiplicity
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is dereferenced directly, unlike the three single-valued children
				// above.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		/// <summary>
		/// Deleted objects are skipped together with everything below them. Otherwise this object
		/// is visited, and then each present child is handed to the visitor under its role name, in
		/// the order below.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if(this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Raised before the children and lowered at the end, so the caller sees its own level
			// again afterwards. Example: with MaxLevel 1 and CurrentLevel 0 on entry, the level
			// becomes 1 and the children are visited; with MaxLevel 0 the level becomes 1, which
			// exceeds 0, so only this object is visited.
			visitor.CurrentLevel++;
			// Empty collections are not passed to the visitor at all.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.NetworkHandles.Count > 0)
			{
				this.NetworkHandles.AcceptVisitor(visitor, "NetworkHandles");
			}
			visitor.CurrentLevel--;
		}

    #region IMetaClass Members

    /// <summary>
    /// Fills in the XSD and qualified names, the description, the base descriptor and the status.
    /// It then registers each realized interface descriptor and adds the NetworkHandles property
    /// descriptor taken from the interface helper. Later calls return the cached instance.
    /// </summary>
    static new public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(NmInstantiation));
					_typeDescriptor.XsdName = "NM-INSTANTIATION";
					_typeDescriptor.QualifiedName = "NmInstantiation";
					_typeDescriptor.Description = "This meta-class defines the attributes for the Nm configuration on a specific machine.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// own properties and those which were not initialized till now
					_typeDescriptor.PropertyDescriptors.Add(INmInstantiationHelper.TypeDescriptor.PropertyDescriptors["NetworkHandles"]);

				}
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Forwards to the static descriptor, so a caller holding a base-typed reference gets this
    /// class's descriptor and not the one hidden by the static new.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

		/// <summary>
		/// Base properties are tried first. Only when the base reports not found is NetworkHandles
		/// matched, by exact, case-sensitive name, and it returns the live collection. For any
		/// other name, found ends false and null is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object resultValue = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return resultValue;
			}
			if (propertyName == "NetworkHandles")
			{
				found = true;
				return NetworkHandles;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the base or the NetworkHandles branch handles the name, and false for
		/// any other name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "NetworkHandles")
			{
				// ISI PerClass
        NetworkHandles.Clear();
        // The collection object itself is kept; its content is emptied and then refilled with each
        // element of the given sequence, in enumeration order.
        IEnumerable<INmNetworkHandle> newList = value as IEnumerable<INmNetworkHandle>;
				var newListEnumerator = newList.GetEnumerator();
				while(newListEnumerator.MoveNext())
				{
					NetworkHandles.Add(newListEnumerator.Current);
				}
				return true;
			}
			return false;
		}

		/* delete a child of "this" object - IsDeleted is only set if the object and all its composite children could be deleted successfully*/
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before it is detached, the child first deletes all of its own children through the
			// null-argument form and is then flagged as deleted.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// Single-valued children are matched by reference equality and detached by setting the
			// property to null.
			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.NetworkHandles.Contains(objectToBeDeleted as INmNetworkHandle))
			{
				this.NetworkHandles.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that matched none of the branches above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the base elements first. Then, only if at least one handle exists, it writes a
		/// NETWORK-HANDLES wrapper with one NM-NETWORK-HANDLE element per handle, in collection
		/// order. An empty collection writes nothing for this property.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.NetworkHandles.Count > 0)
      {
        xmlWriter.WriteStartElement("NETWORK-HANDLES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (INmNetworkHandle aNmNetworkHandle in this.NetworkHandles)
        {
          // WriteAsXml is called on the concrete NmNetworkHandle type, so an item of any other
          // INmNetworkHandle implementation makes this cast throw InvalidCastException.
          NmNetworkHandle aNmNetworkHandleInstance = (NmNetworkHandle)aNmNetworkHandle;
          xmlWriter.WriteStartElement("NM-NETWORK-HANDLE", XmlFormatHelpers.ArNamespaceUrl);
          aNmNetworkHandleInstance.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Consumes elements in the same order WriteElementsAsXml produces them. It expects the reader
    /// to stand on the first node after the base's elements.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // When the wrapper is absent, nothing is read and the reader is left where it was for
      // whatever follows.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-HANDLES")
      {
        // An empty NETWORK-HANDLES element has no end tag, so in that case only the final Read
        // below runs, to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the wrapper's start tag to its first child node.
          xmlReader.Read();
          while (true)
          {
            // Each handle element creates a new entry in the collection, which parses itself, and
            // then the reader advances.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-HANDLE")
            {
              ((IXmlFormat)NetworkHandles.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NETWORK-HANDLES")
            {
              break;
            }
            else
            {
              // Any other node goes to the shared handler. The loop ends only at the wrapper's end
              // tag, so it makes progress only if this handler moves the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-HANDLES");
            }
          }
        }
        // Steps past the wrapper's end tag, or past the empty element, so the next reader sees the
        // following sibling.
        xmlReader.Read();
      }
    }
		#endregion
	}
} // IacFile - End
