/*
 * Contract, marked obsolete, for producing filtered measurement data from a signal group values
 * wrapper.
 */
using System;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface IMeasurementDataAligner
   {
      [Obsolete]
      FilteredMeasurementData GetFilteredMeasurementData(ISignalGroupValuesWrapper signalGroupValuesWrapper);
   }
}
