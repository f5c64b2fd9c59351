/*
 * One parameter characteristic. Through its base interfaces it combines absolute and tolerance
 * values, min/typ/max values, and numerical and textual contents. It adds Cond and Remark
 * documentation blocks, each with a matching Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrmChar : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IPrmCharAbsTol, IPrmCharMinTypMax, IPrmCharNumericalContents, IPrmCharTextualContents
  {
    #region Public Properties
    IDocumentationBlock Cond {get;set;}
    IDocumentationBlock Remark {get;set;}
    #endregion

    #region Public Methods
    IDocumentationBlock CreateCond();
    
    IDocumentationBlock CreateRemark();
    #endregion

  }
}
