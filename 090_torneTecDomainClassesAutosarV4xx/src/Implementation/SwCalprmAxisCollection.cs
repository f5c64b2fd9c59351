using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// A list of axes that becomes the owner of every item added or inserted.
  /// </summary>
  public class SwCalprmAxisCollection : AutosarObjectCollection<ISwCalprmAxis>, ISwCalprmAxisCollection
  {

		#region Public Constructors.

		/// <summary>
		/// The Default Constructor.
		/// </summary>
    public SwCalprmAxisCollection()
    {

    }

		/// <summary>
		/// The Constructor.
		/// </summary>
		/// <param name="parent">The parent element of 'ISwCalprmAxisCollection'.</param>
    public SwCalprmAxisCollection(IAutosarObjectBase parent) : base(parent)
    {

    }

		#endregion

		#region Public methods.

		public void Add(ISwCalprmAxis item)
		{
			// The owner is set after the base add, so the item must not be null. If the base call
			// throws, the item stays unlinked.
			base.Add(item);
			item.ParentElement = this;
		}

		public ISwCalprmAxis AddNew()
		{
      var result = V4xxMain.Factory.CreateSwCalprmAxis();
      Add(result);
      return result;
		}

    /// <summary>
    /// Insert the item at the specified position. All subsequent elements (if any) are moved after this element.
    /// </summary>
    /// <param name="index">An integer specifying the position where the element should be inserted. The range is 0..n where n denotes the number of elements currently contained in this set instance.</param>
    /// <param name="item">The element that should be inserted in this set.</param>
    /// <exception cref="ArgumentOutOfRangeException"> is thrown in case the index is not valid, i.e. not in the range 0..n.</exception>
		public new void Insert(int index, ISwCalprmAxis item)
		{
      base.Insert(index, item);
			// Same as Add: the index is checked by the base call before the parent link is set.
			item.ParentElement = this;
		}

    #endregion
  }
}
