/*
 * Lists the COM-visible page identifiers; vapicWorkingPage is implicitly 2, so the values 1, 2 and
 * 4 are distinct bits.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("D3AB44B7-70B3-40D1-9A43-49BD63412A7C")]
    public enum VaPageIDConstants
    {
        vapicNoPage = 0,
        vapicReferencePage = 1,
        vapicWorkingPage,
        vapicCurrentPage = 4
    }
}
