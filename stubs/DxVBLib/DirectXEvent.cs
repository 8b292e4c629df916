// Stand-in for the DirectX for Visual Basic type library (DxVBLib): DirectXEvent, the callback
// interface the VelviRio USB foot-pedal coclass implements.
using System.Runtime.InteropServices;

namespace DxVBLib
{
    public interface DirectXEvent
    {
        void DXCallback([In] int eventid);
    }
}
