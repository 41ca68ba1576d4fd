/*
 * Declares the callbacks a listener on a data graph collection receives: one graph added, one
 * graph removed, or the whole set reset.
 */
namespace ESRI.ArcGIS.CartoUI
{
    using ESRI.ArcGIS.Carto;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Being IUnknown-based, the interface gets its vtable slots from member order, so these
    /// members must keep their declared order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("D890857B-B1F9-43EA-9B09-E8990F7BA5D7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphCollectionEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphAdded([In, MarshalAs(UnmanagedType.Interface)] IDataGraphBase pGraph);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphRemoved([In, MarshalAs(UnmanagedType.Interface)] IDataGraphBase pGraph);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphReset();
    }

}
