/*
 * Declares a named, referrable filter list whose AllowedIPv6ExtHeaders entries are plain strings
 * in a get-only list, so entries are edited in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPv6ExtHeaderFilterList : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable
   {
      System.Collections.Generic.IList<System.String> AllowedIPv6ExtHeaders 
      {
         get;
      }
   }
}
