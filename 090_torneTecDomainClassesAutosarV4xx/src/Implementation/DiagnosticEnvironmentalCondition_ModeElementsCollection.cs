using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Ordered list of mode elements owned by one condition; members added through the methods below
  /// get this collection as their parent.
  /// </summary>
  public class DiagnosticEnvironmentalCondition_ModeElementsCollection : AutosarObjectCollection<IDiagnosticEnvironmentalCondition_ModeElement>, IDiagnosticEnvironmentalCondition_ModeElementsCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection < IDiagnosticEnvironmentalCondition_ModeElement >
  {
    #region Constructors

    /// <summary>
    /// Constructs an instance of the class.
    /// </summary>
    public DiagnosticEnvironmentalCondition_ModeElementsCollection(): base()
    {
    }

    /// <summary>
    /// Constructs an instance of the class.
    /// </summary>
    public DiagnosticEnvironmentalCondition_ModeElementsCollection(IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion
    #region Implementation of IAutosarObjectCollection<IDiagnosticEnvironmentalCondition_ModeElement>

    /// <summary>
    /// Gets or sets a referenced object by its given short name. If the collection do not contain an object named shortName then
    /// it will return null on get.
    /// </summary>
    public new IDiagnosticEnvironmentalCondition_ModeElement this[string shortName]
    {
      get
      {
        // Linear search returning the first match; duplicate short names hide later entries.
        foreach(IDiagnosticEnvironmentalCondition_ModeElement o in this)
        {
          if (o.ShortName == shortName)
          {
            return o;
          }
        }
        return null;  
      }
      set
      {
        // Only the first element with this short name is replaced or, on null, removed; a new name
        // appends, and null with no match does nothing.
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }
    #endregion

    /// <summary>
    /// Gets a subset of this collection which contains only the objects of the
    /// specified type TSub.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticEnvironmentalCondition_ModeElement
    {
      // The subcollection is built over this list, filtered to elements of type TSub.
      return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticEnvironmentalCondition_ModeElement>(this);
    }
    
    #region IConfigurableList<IDiagnosticEnvironmentalCondition_ModeElement> Members

    /// <summary>
    /// Adds an object to the end of the collection.
    /// </summary>
    /// <param name="item">The DiagnosticEnvironmentalCondition_ModeElement object to be added to the end of the collection.</param>
    public void Add(IDiagnosticEnvironmentalCondition_ModeElement item)
    {
      ((List<IDiagnosticEnvironmentalCondition_ModeElement>)this).Add(item);
      // Parent is set after insertion; a null item is accepted by the list and then throws here,
      // leaving a null entry behind.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an instance of the given type TT and adds it to the end of the collection.
    /// </summary>
    /// <param name="shortName">optional parameter ShortName, used when creating the object</param>
    public TT AddNew<TT>(string shortName = null) where  TT : class, IDiagnosticEnvironmentalCondition_ModeElement
    {
      // The short name is passed to the factory and set again afterwards, so the collection's
      // parent is already set when ShortName changes.
      TT newObj = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      this.Add(newObj);
      if (shortName != null)
      {
        newObj.ShortName = shortName;
      }
      return newObj;
    }

    /// <summary>
    /// Creates an instance of DiagnosticEnvBswModeElement and adds it to the end of the collection.
    /// </summary>
    public IDiagnosticEnvBswModeElement AddNewDiagnosticEnvBswModeElement(string shortName = null)
    {
      // Created without a name and renamed only after being added, so any name handling runs while
      // the item already belongs to this collection.
      IDiagnosticEnvBswModeElement item = V4xxMain.Factory.CreateDiagnosticEnvBswModeElement(null);
      this.Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }
      return item;
    }

    /// <summary>
    /// Creates an instance of DiagnosticEnvSwcModeElement and adds it to the end of the collection.
    /// </summary>
    public IDiagnosticEnvSwcModeElement AddNewDiagnosticEnvSwcModeElement(string shortName = null)
    {
      IDiagnosticEnvSwcModeElement item = V4xxMain.Factory.CreateDiagnosticEnvSwcModeElement(null);
      this.Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }
      return item;
    }

    /// <summary>
    /// Inserts a DiagnosticEnvironmentalCondition_ModeElement object into the collection.
    /// </summary>
    /// <param name="index">Index value where the new DiagnosticEnvironmentalCondition_ModeElement object should be inserted into the collection.</param>
    /// <param name="item">The DiagnosticEnvironmentalCondition_ModeElement object to be inserted into the collection.</param>
    public void Insert(int index, IDiagnosticEnvironmentalCondition_ModeElement item)
    {
      ((List<IDiagnosticEnvironmentalCondition_ModeElement>)this).Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Uses the default comparer for the element type, so sorting fails unless the elements can be
    /// compared.
    /// </summary>
    void ISortableCollection.Sort()
    {
      ((List<IDiagnosticEnvironmentalCondition_ModeElement>)this).Sort();
    }
    #endregion

  }
}
