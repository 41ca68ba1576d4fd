/*
 * Wraps a native COM property-page extension so .NET code can create it by its Guid and call
 * ShowDialog for a feature layer and parent window.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{

    [Guid("CD962D3A-935F-448F-A54B-3B0EC967E4BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CFDataSourcePageExtensionClass : CFDataSourcePageExtension, IFeatureLayerSourcePageExtension
    {

        /// <summary>
        /// parentHWnd is a window handle carried as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDialog([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pLayer, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd);
    }
}
