using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// Holds the ordered list of input axes for a parameter.
  /// </summary>
  public class SwCalprmAxisSet : AutosarObject, ISwCalprmAxisSet
  {

		#region Private Fields.

		private ISwCalprmAxisCollection _swCalprmAxis;

		#endregion

		#region Public Constructors.

		/// <summary>
		/// The Default Constructor.
		/// </summary>
    public SwCalprmAxisSet()
    {
      
    }

		/// <summary>
		/// The Constructor.
		/// </summary>
		/// <param name="parent">The parent element of 'ISwCalprmAxisSet'.</param>
    public SwCalprmAxisSet(IAutosarObjectBase parent) : base(parent)
    {
      
    }

		#endregion

		#region Public Properties.

		/// <summary>
		/// This element defines the individual input parameter axes.
		/// </summary>
    public ISwCalprmAxisCollection SwCalprmAxis
		{
			get
			{
				if(this._swCalprmAxis == null)
				{
          // The collection is created lazily, so the property is never null and counting needs no
          // null check.
          _swCalprmAxis = new SwCalprmAxisCollection(this);
				}
		    return _swCalprmAxis;
			}
		}

		#endregion

    #region Public methods.

    /// <summary>
    /// See base class implementation.
    /// </summary>
    /// <param name="visitor">See base class implementation.</param>
    /// <param name="role">See base class implementation.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty collection is not visited, so no node with the "SwCalprmAxis" role appears.
        if (this.SwCalprmAxis.Count > 0)
        {
          this.SwCalprmAxis.AcceptVisitor(visitor, "SwCalprmAxis");
        }
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Public static members.

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the descriptor object containing runtime information about this type.
    /// </summary>
    /// <returns>The Type Descriptor.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwCalprmAxisSet));
          _typeDescriptor.XsdName = "SW-CALPRM-AXIS-SET";
          _typeDescriptor.QualifiedName = @"SwCalprmAxisSet";
          _typeDescriptor.Description = @"This element specifies the input parameter axes (abscissas) of parameters (and variables, if these are used adaptively).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisSetHelper.TypeDescriptor.PropertyDescriptors["SwCalprmAxis"]);
        }
        
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the descriptor object containing runtime information about the actual type.
    /// </summary>
    /// <returns>Returns the Type Descriptor for SwCalprmAxisSet object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertyAccessor Members

    /// <summary>
    /// Returns the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property.</param>
    /// <param name="found">Indicates whether the property is supported</param>
    /// <returns>Returns the value of the property.</returns>
    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {
      Object result = null;

      result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "SwCalprmAxis")
      {
        found = true;
        return this.SwCalprmAxis;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>Indicates whether the property is supported.</returns>
    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      if(base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "SwCalprmAxis")
      {
        // The collection is cleared before anything is added. A value that is null or not an
        // IEnumerable<ISwCalprmAxis> throws after the clear has run, which leaves the set empty.
        this.SwCalprmAxis.Clear();
        foreach(ISwCalprmAxis arg in value as IEnumerable<ISwCalprmAxis>)
        {
          this.SwCalprmAxis.Add(arg);
        }
        return true;
      }

      return false;
    }

    #endregion

    #region IObjectLinks Members

    /// <summary>
    /// See base class implementation.
    /// </summary>
    /// <param name="objectToBeDeleted">See base class implementation.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null is passed on to the collection. An object that does not belong to this set throws,
      // even though it was already marked deleted above.
      if (objectToBeDeleted == null || this.SwCalprmAxis.Contains(objectToBeDeleted as ISwCalprmAxis))
      {
        this.SwCalprmAxis.DeleteChild(objectToBeDeleted);
      }
      else 
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

    }
    #endregion

    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write all base class members first.
      base.WriteElementsAsXml(xmlWriter);

      // Write own attributes and elements.
      if(this.SwCalprmAxis.Count > 0)
      {
        // The foreach casts each item to the concrete class, so an item that only implements
        // ISwCalprmAxis throws InvalidCastException.
        foreach(SwCalprmAxis arg in this.SwCalprmAxis)
        {
          xmlWriter.WriteStartElement("SW-CALPRM-AXIS", XmlFormatHelpers.ArNamespaceUrl);
          arg.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read all base class members first.
      base.ReadElementsFromXml(xmlReader);

      // Read own attributes and elements.
      while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALPRM-AXIS")
      {
        this.SwCalprmAxis.AddNew().ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
