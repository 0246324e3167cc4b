/*
 * COM HRESULT constants; E_FAIL needs unchecked because it exceeds int.MaxValue.
 */
namespace MELSALIO.Orbit.ArcGisTools
{
    static class HRESULT
    {
        public const int S_OK = 0x0;
        public const int S_FALSE = 0x1;
        public const int E_FAIL = unchecked((int)0x80004005);
    }
}
