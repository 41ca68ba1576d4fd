/*
 * Managed declarations that let .NET code call native COM graph objects: each interface carries
 * its COM interface ID and is marked ComImport, so the runtime supplies the implementation and
 * marshals every argument as its attributes direct. Series objects flow in a loop: AddSeries on
 * IDataGraphT returns an ISeriesProperties, and that same reference is what RemoveSeries and the
 * SeriesOrder accessors take back. IDataGraphs is an indexed collection of IDataGraph objects, and
 * IDataGraphTEvents is a callback contract whose methods receive the IDataGraphT that raised them.
 * The enumerations name integer codes, and esriDataGraphColorEnum is the one the color table reads
 * and writes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.CartoUI {
    /// <summary>
    /// Because the interface is IUnknown-based, the runtime calls each member by vtable slot in
    /// declaration order. Reordering, inserting or removing members here, or in any interface
    /// below, shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("08796195-5F3B-11D4-A689-0008C7DF88DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphColorTable {
        /// <summary>
        /// InternalCall together with ComImport means there is no managed body; the call is
        /// forwarded to the native object's matching vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// An indexed property written as a plain method with SpecialName, because C# cannot
        /// declare a named property that takes a parameter; callers write get_ColorEnum(i). No
        /// PreserveSig is set, so a failing HRESULT, for example for an index the native side
        /// rejects, is thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        esriDataGraphColorEnum get_ColorEnum([In] int index);
        /// <summary>
        /// Setter half of the same indexed property; the enum crosses as its underlying int, so
        /// esriDataGraphColorAuto is passed as 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ColorEnum([In] int index, [In] esriDataGraphColorEnum pColor);
    }

    /// <summary>
    /// Holds a single vtable slot after the three IUnknown methods.
    /// </summary>
    [ComImport]
    [Guid("1528024D-E4A1-11D3-A665-0008C7DF88DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphProperties {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditAdvancedProperties();
    }

    /// <summary>
    /// Series created by AddSeries are identified afterwards only by the ISeriesProperties
    /// reference it returns, which RemoveSeries and both SeriesOrder accessors take as their key.
    /// </summary>
    [ComImport]
    [Guid("CCB2226C-6385-4A9E-82F2-2977B2C13FF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphT : IDataGraphBase {
        /// <summary>
        /// The DispId matters only to late-bound IDispatch callers; calls through this interface go
        /// by vtable slot. The string crosses as a BSTR, which the marshaler allocates and frees
        /// around the call.
        /// </summary>
        [DispId(1610678272)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        /// <summary>
        /// A C# bool on a COM interface is marshaled by default as a two-byte VARIANT_BOOL, not as
        /// a four-byte BOOL.
        /// </summary>
        [DispId(1610678274)]
        bool UseSelectedSet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reload();
        /// <summary>
        /// The device context handle travels as a 32-bit int aliased to OLE_HANDLE, and both
        /// rectangles are passed by reference, so the native side receives pointers to the caller's
        /// tagRECT values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawToDC([In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);
        /// <summary>
        /// The file name crosses as a BSTR; any failure reported by the native side is raised as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToFile([In][MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipboard();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; keep this
        /// reference, since it is the only handle the remove and reorder members accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISeriesProperties AddSeries([In][MarshalAs(UnmanagedType.BStr)] string seriesType);
        /// <summary>
        /// Takes the same ISeriesProperties reference that AddSeries returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSeries([In][MarshalAs(UnmanagedType.Interface)] ISeriesProperties pSeriesProps);
        /// <summary>
        /// Indexed by a series reference rather than an int: set_SeriesOrder(s, 2) writes the
        /// position of series s, and get_SeriesOrder(s) reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SeriesOrder([In][MarshalAs(UnmanagedType.Interface)] ISeriesProperties pSeriesProps, [In] int pPos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_SeriesOrder([In][MarshalAs(UnmanagedType.Interface)] ISeriesProperties pSeriesProps);
        /// <summary>
        /// Another indexed property in method form; idx selects which axis properties object is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataGraphTAxisProperties get_AxisProperties([In] int idx);
        /// <summary>
        /// The result comes back as an out VARIANT (UnmanagedType.Struct), so pOIDs arrives as a
        /// boxed object whose concrete type depends on what the native side stores; callers must
        /// inspect or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Identify([In] int iSeries, [In] int ptX, [In] int ptY, [MarshalAs(UnmanagedType.Struct)] out object pOIDs);
        /// <summary>
        /// Receives an ITrackCancel object that is passed through to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadTemplate([In][MarshalAs(UnmanagedType.BStr)] string file);
        /// <summary>
        /// Width and height are passed as plain 32-bit ints alongside the BSTR file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToFileEx([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] int Width, [In] int Height);
    }

    /// <summary>
    /// Both members are flagged hidden in the type library, which keeps them out of type browsers
    /// but does not prevent managed calls.
    /// </summary>
    [ComImport]
    [Guid("3016E57E-470B-4A6F-825D-7B8D40BA39C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTElement {
        /// <summary>
        /// The answer is delivered through an out parameter rather than a return value, so callers
        /// write IsDataSourceConnected(out var b).
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDataSourceConnected(out bool b);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDataSourceConnection();
    }

    /// <summary>
    /// A callback contract: managed code that implements it receives, with each notification, the
    /// graph that raised it plus a BSTR kind or info string.
    /// </summary>
    [ComImport]
    [Guid("CD6D8D2C-5FD2-4962-BA04-BB383934EFC8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTChanged([In][MarshalAs(UnmanagedType.Interface)] IDataGraphT pGraphT, [In][MarshalAs(UnmanagedType.BStr)] string kind);
        /// <summary>
        /// bProcessEventInwardly is marshaled in both directions, so a value the handler assigns is
        /// copied back to the native caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTDataSourceEventReceived([In][MarshalAs(UnmanagedType.Interface)] IDataGraphT pGraphT, [In] int iSeries, [In][MarshalAs(UnmanagedType.BStr)] string kind, [In][Out] ref bool bProcessEventInwardly);
        /// <summary>
        /// bKeepGoing works the same way: the handler's assignment is returned to the native caller
        /// after the method completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphTLoadingStatus([In][MarshalAs(UnmanagedType.Interface)] IDataGraphT pGraphT, [In] int iSeries, [In][MarshalAs(UnmanagedType.BStr)] string info, [In][Out] ref bool bKeepGoing);
    }

    /// <summary>
    /// Its members deal in raw IUnknown pointers and VARIANTs rather than typed interfaces.
    /// </summary>
    [ComImport]
    [Guid("7CCA3006-FEA6-4B9B-98CF-9BC00196EF29")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphTPrivate {
        /// <summary>
        /// Restricted and hidden in the type library; the ref object is marshaled as IUnknown, so
        /// an interface pointer goes in and a possibly different one is written back.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Internal([MarshalAs(UnmanagedType.IUnknown)] ref object ppTChart);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByRect([In] bool bAdd, [In] int left, [In] int top, [In] int right, [In] int bottom);
        /// <summary>
        /// The value is passed as a VARIANT by reference, so the native side can both read it and
        /// replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Property([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] ref object val);
        /// <summary>
        /// Unlike Property, the VARIANT here is passed by value, so nothing is written back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceSourceData([In] int idx, [In][MarshalAs(UnmanagedType.Struct)] object var);
    }

    /// <summary>
    /// Exposes a count and a C# indexer, both resolved by vtable slot; valid index values are
    /// decided by the native collection, not checked in managed code.
    /// </summary>
    [ComImport]
    [Guid("BBC88496-DE59-11D3-A662-0008C7DF88DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphs {
        [DispId(1610678272)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A C# indexer declared on a COM interface: callers write graphs[i], and the getter
        /// occupies the slot after Count.
        /// </summary>
        [DispId(1610678273)]
        IDataGraph this[[In] int index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns an IDataGraph created by the native collection, wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataGraph Create();
        /// <summary>
        /// Removes by reference, whereas RemoveAt removes by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] IDataGraph graph);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] IDataGraph graph);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAt([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    /// <summary>
    /// Group fields are addressed by integer index after they are added.
    /// </summary>
    [ComImport]
    [Guid("7B25B19E-035C-4209-ABBC-346B642D69BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGroupSeriesProperties {
        /// <summary>
        /// idx is both sent and written back, so the caller should read it after the call to learn
        /// the index in effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGroupField([In][MarshalAs(UnmanagedType.BStr)] string strField, [In][Out] ref int idx);
        /// <summary>
        /// The field name is returned through an out BSTR rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGroupField([In] int idx, [MarshalAs(UnmanagedType.BStr)] out string strField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveGroupField([In] int idx);
    }

    [ComImport]
    [Guid("E4A4F9CF-C407-4C30-943F-1BBC23F728CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataSortSeriesProperties {
        /// <summary>
        /// As with group fields, idx is in/out and should be read back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSortingField([In][MarshalAs(UnmanagedType.BStr)] string strField, [In] bool bAscending, [In][Out] ref int idx);
        /// <summary>
        /// bAscending is ref rather than out, so C# requires it to be initialized before the call
        /// even though the native side writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSortingField([In] int idx, [MarshalAs(UnmanagedType.BStr)] out string strField, [In][Out] ref bool bAscending);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSortingField([In] int idx);
    }

    [ComImport]
    [Guid("AD0C7CDF-EA5A-4AB4-BE7C-220FAE0B299C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFunctionSeriesProperties {
        /// <summary>
        /// The string has no explicit [In] attribute, but a string passed by value is marshaled in
        /// one direction only regardless.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeFunctionType([MarshalAs(UnmanagedType.BStr)] string newType);
    }

    /// <summary>
    /// Field names are set and read by integer slot, and colors are keyed by oid through a
    /// SpecialName indexed property in method form.
    /// </summary>
    [ComImport]
    [Guid("AE695391-D0AE-4B5E-A9E7-419E091060D2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeriesProperties {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetField([In] int idx, [In][MarshalAs(UnmanagedType.BStr)] string fieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetField([In] int idx);
        /// <summary>
        /// Colors travel as 32-bit ints aliased to OLE_COLOR rather than as a managed color type.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_COLOR")]
        int get_Color([In] int oid);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Color([In] int oid, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_COLOR")] int pColor);
    }

    /// <summary>
    /// Members take implicit values counting from 0, so esriRectangleBar is 0 and esriInvCone is
    /// 12.
    /// </summary>
    [Guid("2EE1A50B-499E-4F3C-B9F0-B24DF53B6082")]
    public enum esriBarStyle {
        esriRectangleBar,
        esriPyramidBar,
        esriInvPyramidBar,
        esriCylinderBar,
        esriEllipseBar,
        esriArrowBar,
        esriRectGradientBar,
        esriConeBar,
        esriBevelBar,
        esriSlantCubeBar,
        esriDiamondBar,
        esriInvArrow,
        esriInvCone
    }

    /// <summary>
    /// Implicit values 0 through 2; esriDataGraphAxisStyleZeroOrigin is also the enum's default
    /// value.
    /// </summary>
    [Guid("742E57D8-6B83-454B-965C-2E7545731547")]
    public enum esriDataGraphAxisStyleEnum {
        esriDataGraphAxisStyleZeroOrigin,
        esriDataGraphAxisStyleVariableOrigin,
        esriDataGraphAxisStyleUserDefined
    }

    /// <summary>
    /// Implicit values 0 through 16, in declaration order, so inserting a member would renumber
    /// every later one and break values already exchanged with the native side.
    /// </summary>
    [Guid("BBCDCB19-1ABA-11D4-8100-000000000000")]
    public enum esriDataGraphColorEnum {
        esriDataGraphColorBlack,
        esriDataGraphColorBlue,
        esriDataGraphColorGreen,
        esriDataGraphColorCyan,
        esriDataGraphColorRed,
        esriDataGraphColorMagenta,
        esriDataGraphColorBrown,
        esriDataGraphColorLightGray,
        esriDataGraphColorDarkGray,
        esriDataGraphColorLightBlue,
        esriDataGraphColorLightGreen,
        esriDataGraphColorLightCyan,
        esriDataGraphColorLightRed,
        esriDataGraphColorLightMagenta,
        esriDataGraphColorYellow,
        esriDataGraphColorWhite,
        esriDataGraphColorAuto
    }

    /// <summary>
    /// Implicit values 0 through 7, following declaration order.
    /// </summary>
    [Guid("78ACA47D-E4D4-11D3-A665-0008C7DF88DB")]
    public enum esriDataGraphLegendPositionEnum {
        esriDataGraphLegendPositionCR,
        esriDataGraphLegendPositionUR,
        esriDataGraphLegendPositionUC,
        esriDataGraphLegendPositionUL,
        esriDataGraphLegendPositionCL,
        esriDataGraphLegendPositionLL,
        esriDataGraphLegendPositionLC,
        esriDataGraphLegendPositionLR
    }

    /// <summary>
    /// The numeral in each name matches its implicit value: esriDataGraphMarker13 is 13.
    /// </summary>
    [Guid("BBCDCB1B-1ABA-11D4-8100-000000000000")]
    public enum esriDataGraphMarkerEnum {
        esriDataGraphMarker0,
        esriDataGraphMarker1,
        esriDataGraphMarker2,
        esriDataGraphMarker3,
        esriDataGraphMarker4,
        esriDataGraphMarker5,
        esriDataGraphMarker6,
        esriDataGraphMarker7,
        esriDataGraphMarker8,
        esriDataGraphMarker9,
        esriDataGraphMarker10,
        esriDataGraphMarker11,
        esriDataGraphMarker12,
        esriDataGraphMarker13
    }

    /// <summary>
    /// Implicit values 0 through 5, matching the trailing numeral in each name.
    /// </summary>
    [Guid("BBCDCB1E-1ABA-11D4-8100-000000000000")]
    public enum esriDataGraphOverlayLinePatternEnum {
        esriDataGraphOverlayLinePattern0,
        esriDataGraphOverlayLinePattern1,
        esriDataGraphOverlayLinePattern2,
        esriDataGraphOverlayLinePattern3,
        esriDataGraphOverlayLinePattern4,
        esriDataGraphOverlayLinePattern5
    }

    /// <summary>
    /// Same scheme as the line patterns: implicit values 0 through 5.
    /// </summary>
    [Guid("BBCDCB21-1ABA-11D4-8100-000000000000")]
    public enum esriDataGraphOverlayLineThicknessEnum {
        esriDataGraphOverlayLineThickness0,
        esriDataGraphOverlayLineThickness1,
        esriDataGraphOverlayLineThickness2,
        esriDataGraphOverlayLineThickness3,
        esriDataGraphOverlayLineThickness4,
        esriDataGraphOverlayLineThickness5
    }

    /// <summary>
    /// esriDataGraphOverlayTypeUnknown is 0 and so is also the enum's default value.
    /// </summary>
    [Guid("20D068A9-18D8-11D4-80FF-000000000000")]
    public enum esriDataGraphOverlayTypeEnum {
        esriDataGraphOverlayTypeUnknown,
        esriDataGraphOverlayTypeSimple,
        esriDataGraphOverlayTypeMarkers,
        esriDataGraphOverlayTypeMarkersSticks
    }

    /// <summary>
    /// Implicit values 0 through 12 in declaration order.
    /// </summary>
    [Guid("08796191-5F3B-11D4-A689-0008C7DF88DB")]
    public enum esriDataGraphPaletteEnum {
        esriDataGraphPaletteSolidColor,
        esriDataGraphPalettePastel,
        esriDataGraphPaletteGrayScale,
        esriDataGraphPaletteGrayScale128,
        esriDataGraphPalettePastel128,
        esriDataGraphPaletteRGBCMY128,
        esriDataGraphPaletteRainbow128,
        esriDataGraphPaletteRedRamp128,
        esriDataGraphPaletteGreenRamp128,
        esriDataGraphPaletteBlueRamp128,
        esriDataGraphPaletteCyanRamp128,
        esriDataGraphPaletteMagentaRamp128,
        esriDataGraphPaletteYellowRamp128
    }

    /// <summary>
    /// Implicit values 0 through 2; esriDataGraphPieLabelSliceUsingNone is the default.
    /// </summary>
    [Guid("6ABE1FB8-153E-11D4-80FC-000000000000")]
    public enum esriDataGraphPieLabelSliceUsingEnum {
        esriDataGraphPieLabelSliceUsingNone,
        esriDataGraphPieLabelSliceUsingField,
        esriDataGraphPieLabelSliceUsingPercent
    }

    /// <summary>
    /// Values are explicit and grouped in blocks with gaps: 20–25, 40–50, 60–70, 80–83, 100–102,
    /// 120–125, 140, 160–165 and 180–182. esriDataGraphSubtypeScatter2DSimple is 102 and directly
    /// follows the pie values rather than sitting in the 120 block. Casting an int that falls in a
    /// gap, such as 30, yields an unnamed value.
    /// </summary>
    [Guid("222290E4-E49F-11D3-A665-0008C7DF88DB")]
    public enum esriDataGraphSubtypeEnum {
        esriDataGraphSubtypeUnknown = 0,
        esriDataGraphSubtypeArea2DAbsolute = 20,
        esriDataGraphSubtypeArea2DStacked = 21,
        esriDataGraphSubtypeArea2DStackedPct = 22,
        esriDataGraphSubtypeArea3DAbsolute = 23,
        esriDataGraphSubtypeArea3DStacked = 24,
        esriDataGraphSubtypeArea3DStackedPct = 25,
        esriDataGraphSubtypeBar2DSimple = 40,
        esriDataGraphSubtypeBar2DStacked = 41,
        esriDataGraphSubtypeBar2DStackedPct = 42,
        esriDataGraphSubtypeBar2DStackedFloating = 43,
        esriDataGraphSubtypeBar2DPareto = 44,
        esriDataGraphSubtypeBar3DSimple = 45,
        esriDataGraphSubtypeBar3DStacked = 46,
        esriDataGraphSubtypeBar3DStackedPct = 47,
        esriDataGraphSubtypeBar3DStackedFloating = 48,
        esriDataGraphSubtypeBar3DPareto = 49,
        esriDataGraphSubtypeBar3DZClustered = 50,
        esriDataGraphSubtypeColumn2DSimple = 60,
        esriDataGraphSubtypeColumn2DStacked = 61,
        esriDataGraphSubtypeColumn2DStackedPct = 62,
        esriDataGraphSubtypeColumn2DStackedFloating = 63,
        esriDataGraphSubtypeColumn2DPareto = 64,
        esriDataGraphSubtypeColumn3DSimple = 65,
        esriDataGraphSubtypeColumn3DStacked = 66,
        esriDataGraphSubtypeColumn3DStackedPct = 67,
        esriDataGraphSubtypeColumn3DStackedFloating = 68,
        esriDataGraphSubtypeColumn3DPareto = 69,
        esriDataGraphSubtypeColumn3DZClustered = 70,
        esriDataGraphSubtypeLine2DSimple = 80,
        esriDataGraphSubtypeLine2DMarkers = 81,
        esriDataGraphSubtypeLine2DMarkersSticks = 82,
        esriDataGraphSubtypeLine3DTape = 83,
        esriDataGraphSubtypePie2DSimple = 100,
        esriDataGraphSubtypePie3DSimple = 101,
        esriDataGraphSubtypeScatter2DSimple = 102,
        esriDataGraphSubtypeScatter2DSmooth = 120,
        esriDataGraphSubtypeScatter2DSmoothMarkers = 121,
        esriDataGraphSubtypeScatter3DSimple = 122,
        esriDataGraphSubtypeScatter3DLines = 123,
        esriDataGraphSubtypeScatter3DSticks = 124,
        esriDataGraphSubtypeScatter3DLinesSticks = 125,
        esriDataGraphSubtypeBubbleSimple = 140,
        esriDataGraphSubtypePolar2DLines = 160,
        esriDataGraphSubtypePolar2DLinesSymbols = 161,
        esriDataGraphSubtypePolar2DLinesSymbolsSticks = 162,
        esriDataGraphSubtypePolar2DSymbolsSticks = 163,
        esriDataGraphSubtypePolar2DSticks = 164,
        esriDataGraphSubtypePolar2DSymbols = 165,
        esriDataGraphSubtypeHighLowCloseSimple = 180,
        esriDataGraphSubtypeOpenHighLowClose = 181,
        esriDataGraphSubtypeCandlestick = 182
    }

    /// <summary>
    /// Implicit values 0 through 3 in declaration order.
    /// </summary>
    [Guid("2657A0AC-4760-458B-BABE-4D8231CFAA48")]
    public enum esriDataGraphTLegendAlignment {
        esriDataGraphTLegendLeft,
        esriDataGraphTLegendRight,
        esriDataGraphTLegendTop,
        esriDataGraphTLegendBottom
    }

    /// <summary>
    /// Implicit values 0 through 9, so esriDataGraphTLegendTextXAndPercent is 9.
    /// </summary>
    [Guid("9994BDE8-249B-4EFD-95AE-97AECB6E69D7")]
    public enum esriDataGraphTLegendTextSyle {
        esriDataGraphTLegendTextPlain,
        esriDataGraphTLegendTextLeftValue,
        esriDataGraphTLegendTextRightValue,
        esriDataGraphTLegendTextLeftPercent,
        esriDataGraphTLegendTextRightPercent,
        esriDataGraphTLegendTextXValue,
        esriDataGraphTLegendTextValue,
        esriDataGraphTLegendTextPercent,
        esriDataGraphTLegendTextXAndValue,
        esriDataGraphTLegendTextXAndPercent
    }
}
