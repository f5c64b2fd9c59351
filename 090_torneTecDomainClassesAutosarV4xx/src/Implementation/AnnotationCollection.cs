using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class defines an IAnnotation collection.
	/// </summary>
	public partial class AnnotationCollection : AutosarObjectCollection<IAnnotation>, IAnnotationCollection
	{
		#region constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public AnnotationCollection()
      : base()
    {      
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public AnnotationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
		#endregion

		#region indexer
		/// <summary>
		/// The indexer by which objects that are contained within this collection can be accessed by their shortName
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
        IAutosarReferrableObject result;
				IEnumerator<IAnnotation> i = this.GetEnumerator();
				while( i.MoveNext() )
				{
					// Each annotation is asked in list order, and the first non-null match wins;
					// later duplicates of the same short name are never returned.
					result = i.Current[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Add a new item
		/// </summary>
		/// <param name="item"></param>
		public void Add(IAnnotation item)
		{
			base.Add(item);
			// The parent is set after insertion, so the item's ancestor chain runs through this
			// collection; a null item would fail here once it has been added.
			item.ParentElement = this;
		}

		/// <summary>
		/// Create a new item
		/// </summary>
		/// <returns></returns>
		public IAnnotation AddNew()
		{
      // The factory creates the instance, so any factory-specific subtype is used instead of a
      // concrete class.
      IAnnotation item = V4xxMain.Factory.CreateAnnotation();
			this.Add(item);
			return item;
		}
		/// <summary>
		/// Insert a new item.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		public void Insert(int index, IAnnotation item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	 	}
}
