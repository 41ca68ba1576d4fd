// Stand-in for the host's own Geodatabase declarations: only the member that the host stand-in
// calls. The GUID is this project's own.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase {
    [ComImport, Guid("BF786548-54FA-4EB1-8BF6-561966AAAE9F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITable {
        int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
