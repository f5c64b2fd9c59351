/*
 * Error kinds a signal generator's Fetch can be told to throw; None and NULL throw nothing.
 */
namespace torneTec.Common.MAPortDemo
{
    internal enum ErrorType
    {
        None = 0,
        NULL = 1,
        NotSupportedException = 2,
        eCOMMON_INVALID_STATE_FETCH = 3,
        eCOMMON_INVALID_METHODCALL_FETCH = 4,
        eCOMMON_INVALID_STATE_CHANGE = 5,
        TestBenchErrorCode100 = 6
    }
}
