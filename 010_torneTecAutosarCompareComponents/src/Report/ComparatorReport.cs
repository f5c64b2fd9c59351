using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.Comparator.Report
{
  [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.4.0.32990")]
  [System.Serializable()]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public enum ItemResultType {
    
    Equal,
    
    Different,
    
    LeftOrphan,
    
    RightOrphan,
    
    EqualButDifferenceBelow,
  }

  [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.4.0.32990")]
  [System.Serializable()]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public enum ItemKindType {
    
    Object,
    
    Reference,
    
    ObjectCollection,
    
    Value,
    
    ValueCollection,
  }

}
