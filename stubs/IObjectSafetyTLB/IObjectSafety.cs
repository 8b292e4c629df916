// Stand-in for the IObjectSafetyTLB type library (IObjectSafety, as the foot-pedal coclasses of
// VelviRio, DalsaVo, LannoTo and DralaVia implement it: riid passed as int).
using System.Runtime.InteropServices;

namespace IObjectSafetyTLB
{
    public interface IObjectSafety
    {
        void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
