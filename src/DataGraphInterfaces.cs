/*
 * Declares the COM interfaces of the chart library for .NET. Three coclass interfaces carry a
 * CoClass attribute, which makes "new DataGraph()" and the like create the matching class. One
 * IUnknown-based interface carries the page extension's ShowDialog, and nine interfaces have no
 * members. None of these declarations has a body: the runtime routes each call through the
 * interface GUID and, for IUnknown interfaces, through the order of the declared methods, so both
 * must stay as they are for existing callers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.CartoUI {
    /// <summary>
    /// Coclass interfaces: each shares the GUID of the interface it extends, and CoClass lets
    /// callers create the class through it.
    /// </summary>
    [ComImport]
    [Guid("E05A575A-2ED5-4BDB-B120-618A744722E7")]
    [CoClass(typeof(DataGraphClass))]
    public interface DataGraph : IDataGraphBase {
    }

    /// <summary>
    /// DataGraphElement adds nothing to IElement, so an object created through it is typed as a
    /// plain element, and reaching the chart's own settings takes a cast to another interface.
    /// </summary>
    [ComImport]
    [Guid("54B7EE08-C634-45A0-B304-1B2F0A9F084B")]
    [CoClass(typeof(DataGraphElementClass))]
    public interface DataGraphElement : IElement {
    }

    /// <summary>
    /// Because this extends IFeatureLayerSourcePageExtension, its one call, ShowDialog, can be made
    /// straight after creation without a cast.
    /// </summary>
    [ComImport]
    [Guid("CF3A0FBA-156D-4C57-9857-F6498E12409B")]
    [CoClass(typeof(CFDataSourcePageExtensionClass))]
    public interface CFDataSourcePageExtension : IFeatureLayerSourcePageExtension {
    }

    /// <summary>
    /// InterfaceIsIUnknown means callers reach each method by its vtable slot in declared order,
    /// with no IDispatch, so adding or moving a method changes the slots. FOleAutomation limits it
    /// to automation types so the type-library marshaller can carry its calls.
    /// </summary>
    [ComImport]
    [Guid("E1C76C7B-46EE-4193-B702-A9971E6E501D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerSourcePageExtension {
        /// <summary>
        /// InternalCall leaves the body to the runtime, which forwards the call to the COM object.
        /// pLayer travels as an interface pointer and parentHWnd as an int-sized handle of the
        /// window that owns the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer pLayer, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd);
    }

    /// <summary>
    /// The interfaces below are listed by the classes but no class declares a member for them, so
    /// they have none.
    /// </summary>
    [ComImport]
    [Guid("E4D2E653-D384-443E-AAB0-0824D69BC84B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTicks {
    }

    /// <summary>
    /// An interface with no methods only lets QueryInterface succeed for its GUID, so a cast to it
    /// checks that the object lists it but gives nothing to call. Chart lists this one and six more
    /// below, and Element adds IDataGraphElement.
    /// </summary>
    [ComImport]
    [Guid("DAC192B9-5E80-4521-9927-2047E05F1AFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphAxis {
    }

    [ComImport]
    [Guid("59B463DE-3CEB-48D5-93C4-C4A0436C2FCD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphAreaProperties {
    }

    [ComImport]
    [Guid("AB098150-9DAF-45BD-AB98-B1BCA173E281")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphBarProperties {
    }

    [ComImport]
    [Guid("B5092556-9F44-4F8F-B948-877FC02F52D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphPieProperties {
    }

    [ComImport]
    [Guid("551BADBC-3A5E-45FD-BC54-C6804A0A0CF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphHighLowCloseProperties {
    }

    [ComImport]
    [Guid("E596053C-60F0-4AD0-9CCA-838E6F2B860E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphOverlayProperties {
    }

    [ComImport]
    [Guid("DF8867E5-1279-48D0-9F07-EB19348AC7FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphElement {
    }

    [ComImport]
    [Guid("C4077ACD-2DD0-4795-9031-A1E458A512E7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTAxisProperties {
    }
}
