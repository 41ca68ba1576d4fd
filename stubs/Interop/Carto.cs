// Stand-in for the host's own Carto declarations: only the members that the library's classes
// implement and that the host stand-in or the example call. The GUIDs are this project's own.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto {
    /// <summary>
    /// Declares the chart, element, element-property, container and view-event interfaces as COM
    /// imports bound by IUnknown vtable order, so a COM caller reaches each member by its place in
    /// the interface, not by its name. Strings and objects carry marshalling hints (BStr, Struct,
    /// Interface).
    /// </summary>
    [ComImport, Guid("E05A575A-2ED5-4BDB-B120-618A744722E7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphBase {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        void set_Name([In, MarshalAs(UnmanagedType.BStr)] string pName);
        bool get_UseSelectedSet();
        void set_UseSelectedSet([In] bool pUseSel);
        void Reload();
        void DrawToDC([In] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void ExportToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void CopyToClipboard();
    }

    [ComImport, Guid("07331F74-A4E4-47E8-9649-0FF7056B82F3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraph {
        bool get_Valid();
        void Attach([In] int hWnd);
        void Detach();
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable get_Table();
        void set_Table([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ppTable);
        bool UseSelectedSet { get; [param: In] set; }
        bool get_SeriesByRecord();
        void set_SeriesByRecord([In] bool pByRecord);
        bool get_ReloadAlways();
        void set_ReloadAlways([In] bool pReloadAlways);
        int get_MaxDataPoints();
        void set_MaxDataPoints([In] int pMaxPoints);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldSet1();
        void set_FieldSet1([In, MarshalAs(UnmanagedType.BStr)] string pFields);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldSet2();
        void set_FieldSet2([In, MarshalAs(UnmanagedType.BStr)] string pFields);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldSet3();
        void set_FieldSet3([In, MarshalAs(UnmanagedType.BStr)] string pFields);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldSet4();
        void set_FieldSet4([In, MarshalAs(UnmanagedType.BStr)] string pFields);
        bool get_PreviewMode();
        void set_PreviewMode([In] bool pPreview);
        void Resize([In] int nType, [In] int Width, [In] int Height);
        void Reload();
        void Draw();
        void DrawToDC([In] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);
        void Print();
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void ExportToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        void CopyToClipboard();
        int get_CGraphHandle();
    }

    [ComImport, Guid("54B7EE08-C634-45A0-B304-1B2F0A9F084B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElement {
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_Geometry();
        void set_Geometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionTracker get_SelectionTracker();
        bool HitTest([In] double x, [In] double y, [In] double Tolerance);
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        void Deactivate();
        bool get_Locked();
        void set_Locked([In] bool pLocked);
    }

    [ComImport, Guid("E7A65890-816C-440E-AD10-DF0EF369CD90"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementProperties {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Type();
        void set_Type([In, MarshalAs(UnmanagedType.BStr)] string Name);
        bool get_AutoTransform();
        void set_AutoTransform([In] bool AutoTransform);
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CustomProperty();
        void set_CustomProperty([In, MarshalAs(UnmanagedType.Struct)] object CustomProperty);
    }

    [ComImport, Guid("24B7E79A-6DEF-4433-95F6-009E2821BA9F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementProperties2 {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; set; }
        string Type { [return: MarshalAs(UnmanagedType.BStr)] get; set; }
        bool AutoTransform { get; set; }
        object CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] get; set; }
        bool CanRotate();
        double get_ReferenceScale();
        void set_ReferenceScale([In] double ReferenceScale);
    }

    [ComImport, Guid("9A24F8A1-F418-4C1D-B099-B150F7662EC2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementProperties3 {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; set; }
        string Type { [return: MarshalAs(UnmanagedType.BStr)] get; set; }
        bool AutoTransform { get; set; }
        object CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] get; set; }
        bool CanRotate();
        double ReferenceScale { get; set; }
        esriAnchorPointEnum get_AnchorPoint();
        void set_AnchorPoint([In] esriAnchorPointEnum AnchorPoint);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference get_SpatialReference();
        void set_SpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef);
    }

    [ComImport, Guid("D9C4AA3E-A5E1-46D4-8EDA-47F44F14F313"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicElement {
        ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; set; }
    }

    [ComImport, Guid("C97BF142-E8B0-42D5-8FCB-5764F4B76FC7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBoundsProperties {
        bool get_FixedAspectRatio();
        void set_FixedAspectRatio([In] bool flag);
        bool get_FixedSize();
    }

    [ComImport, Guid("08546BC5-4567-475A-A1CE-44C2B8B5DEFB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicsContainerProperty {
        [return: MarshalAs(UnmanagedType.Interface)]
        IGraphicsContainer get_GraphicsContainer();
        void set_GraphicsContainer([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer Container);
    }

    [ComImport, Guid("7F768AEF-F7F7-4C70-80C3-6BF7B1572051"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveViewEvents {
        void ContentsChanged();
        void ContentsCleared();
        void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
        void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
        void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        void SelectionChanged();
        void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] IActiveView view, [In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
        void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);
        void FocusMapChanged();
        void SpatialReferenceChanged();
    }

    /// <summary>
    /// IActiveView has no members here, unlike the host's interface, which carries the view's
    /// extent, refresh and drawing calls.
    /// </summary>
    [ComImport, Guid("7CAF6F05-A167-48B4-9CD2-470F5FF73167"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveView {
    }

    /// <summary>
    /// Empty here; the host's IGraphicsContainer adds, deletes and lists elements.
    /// </summary>
    [ComImport, Guid("4635F9FC-9728-42C7-92EB-B226916ABAC5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicsContainer {
    }

    [ComImport, Guid("5704D6D6-4F7A-48AD-876E-37CAB15D3603"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureLayer {
        /// <summary>
        /// Name is read-only here; in the host it is read-write and comes from ILayer, which
        /// IFeatureLayer extends.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// No values here; the host's enum names an element's anchor points at its corners, edge
    /// midpoints and centre.
    /// </summary>
    public enum esriAnchorPointEnum {
    }

    public enum esriViewDrawPhase {
        esriViewGeography = 2
    }
}
