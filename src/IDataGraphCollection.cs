/*
 * Declares the managed view of a native collection of data graphs: a count, indexed access, and
 * calls to add one graph, remove one, or clear them all.
 */
namespace ESRI.ArcGIS.CartoUI
{
    using ESRI.ArcGIS.Carto;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown makes calls go through vtable slots in declaration order, so reordering
    /// or inserting members shifts later slots and breaks callers.
    /// </summary>
    [ComImport, Guid("5C68ACBE-4517-4C11-97A1-E3C7EDB0C3BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphCollection
    {
        [DispId(0x60010000)]
        int DataGraphCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName exposes this C# indexer to COM under the name DataGraph.
        /// </summary>
        [DispId(0x60010001), IndexerName("DataGraph")]
        IDataGraphBase this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDataGraph([In, MarshalAs(UnmanagedType.Interface)] IDataGraphBase graph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDataGraph([In, MarshalAs(UnmanagedType.Interface)] IDataGraphBase graph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllDataGraphs();
    }

}
