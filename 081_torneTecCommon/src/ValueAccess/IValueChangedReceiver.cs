/*
 * COM callback through which a watcher receives a changed value as an object.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.ValueAccess {
  [ComVisible(true)]
  public interface IValueChangedReceiver {
    void ValueChanged(Object value);
  }

}
