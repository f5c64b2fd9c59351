/*
 * Declares a paginateable row holding a read-only Entrys collection, a Rowsep string and a Valign
 * enum paired with its HasValign flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRow : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDocumentViewSelectable, IPaginateable, IHasVariationPoint
  {
    string Rowsep { get; set; }
    ValignEnum Valign { get; set; }
    bool HasValign { get; set; }
    IEntryCollection Entrys { get; }
  }
}
