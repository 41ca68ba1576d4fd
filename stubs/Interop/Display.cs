// Stand-in for the host's own Display declarations: only what the library's classes name and what
// the host stand-in or the example use. The GUIDs are this project's own.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display {
    [ComImport, Guid("8603E8D7-B42A-4009-B42F-1FFEDCC7F8B5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplay {
    }

    [ComImport, Guid("35448241-7A5B-46B3-BBE7-DCBBD292DE32"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectionTracker {
    }

    public enum esriDrawPhase {
        esriDPGeography = 1
    }

    public struct tagRECT {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
