/*
 * Exposes a native COM graph object to .NET: creating the class activates the COM object named by
 * the Guid, and every extern member forwards to it with no managed body. The class has no managed
 * fields, so all state lives in that one native instance. Setup accessors (table, field sets,
 * selected-set flag, point limit) and actions (reload, draw, print, file, clipboard, stream and
 * clone calls) all act on it. A failing native call surfaces as a COMException, since no member
 * keeps the raw HRESULT.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.CartoUI
{

    /// <summary>
    /// ComImport makes `new DataGraphClass()` create the object through COM.
    /// ClassInterfaceType.None means callers reach it through the listed interfaces or these public
    /// members, not through a generated class interface.
    /// </summary>
    [Guid("E5286A2F-E4CC-11D3-A665-0008C7DF88DB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class DataGraphClass : DataGraph, ESRI.ArcGIS.Carto.IDataGraphBase, ESRI.ArcGIS.Carto.IDataGraph, IDataGraphProperties, IDataGraphColorTable, IDataGraphTicks, IDataGraphAxis, IDataGraphAreaProperties, IDataGraphBarProperties, IDataGraphPieProperties, IDataGraphHighLowCloseProperties, IDataGraphOverlayProperties, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
    {

        /// <summary>
        /// get_/set_ pairs marked SpecialName are property accessors exposed as plain methods. The
        /// string crosses the boundary as a COM BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UseSelectedSet();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UseSelectedSet([In] bool pUseSel);
        /// <summary>
        /// Public Reload serves every interface whose Reload matches this signature. A caller
        /// holding an IDataGraph reference reaches the explicit IDataGraph.Reload further down
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reload();

        /// <summary>
        /// hdc is a device context handle carried as a 32-bit int under the OLE_HANDLE alias. The
        /// two rectangles are passed by reference as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawToDC([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Valid();

        /// <summary>
        /// hWnd is a window handle passed as a 32-bit int, like the other OLE_HANDLE parameters
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// Explicit IDataGraph.Name is reachable only through a reference typed as IDataGraph. Code
        /// holding the class type calls get_Name and set_Name.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IDataGraph.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Returns the table interface pointer held by the native object. It may be null if none
        /// was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable get_Table();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Table([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ppTable);
        /// <summary>
        /// Explicit IDataGraph.UseSelectedSet. The public get_UseSelectedSet and set_UseSelectedSet
        /// cover class-typed callers.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IDataGraph.UseSelectedSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_SeriesByRecord();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_SeriesByRecord([In] bool pByRecord);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ReloadAlways();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ReloadAlways([In] bool pReloadAlways);

        /// <summary>
        /// The point limit is a plain 32-bit int passed by value. The native side decides how it is
        /// applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxDataPoints();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MaxDataPoints([In] int pMaxPoints);

        /// <summary>
        /// The four field-set properties are separate BSTR strings. Each pair is read and written
        /// independently of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldSet1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_FieldSet1([In] [MarshalAs(UnmanagedType.BStr)] string pFields);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldSet2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_FieldSet2([In] [MarshalAs(UnmanagedType.BStr)] string pFields);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldSet3();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_FieldSet3([In] [MarshalAs(UnmanagedType.BStr)] string pFields);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldSet4();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_FieldSet4([In] [MarshalAs(UnmanagedType.BStr)] string pFields);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_PreviewMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PreviewMode([In] bool pPreview);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resize([In] int nType, [In] int Width, [In] int Height);
        /// <summary>
        /// Explicit IDataGraph.Reload, used when the caller's reference is typed as IDataGraph
        /// rather than as the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.Reload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw();
        /// <summary>
        /// Explicit IDataGraph.DrawToDC has the same parameters and marshaling as the public
        /// DrawToDC above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.DrawToDC([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Print();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.ExportToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IDataGraph.CopyToClipboard();

        /// <summary>
        /// FHidden keeps this accessor out of type-library browsers. The handle comes back as a
        /// 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_CGraphHandle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditAdvancedProperties();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// ColorEnum is an indexed property: the int index selects which entry is read or written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern esriDataGraphColorEnum get_ColorEnum([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ColorEnum([In] int index, [In] esriDataGraphColorEnum pColor);

        /// <summary>
        /// IPersistStream member that reports the COM class id, which lets a stream reader know
        /// what object to create before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared void, so only a failing HRESULT is visible to managed code, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Per the IPersistStream contract, a nonzero fClearDirty asks the object to reset its
        /// dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound in bytes for what Save would write, returned through the 64-bit
        /// unsigned integer structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the copy as IClone, so callers cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both take another IClone and compare it against this native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
