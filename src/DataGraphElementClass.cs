/*
 * Exposes a creatable COM graph element to managed code. Every member is an extern InternalCall
 * stub, so the runtime forwards each call to the native object and no logic or state lives on the
 * managed side. One native instance stands behind all the interfaces the class lists. A geometry
 * set through one interface, a transform applied through another, and a later Draw or Save
 * therefore all act on the same object. Accessors appear as SpecialName get_ and set_ methods, and
 * the marshaling attributes fix how strings, interface pointers and variants cross into native
 * code.
 */
namespace ESRI.ArcGIS.CartoUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through the interfaces listed here. Because the type is ComImport, creating it
    /// with new makes the runtime create the COM class identified by the Guid.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6EC37A11-FE9E-11D3-A672-0008C7DF88DB"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataGraphElementClass : DataGraphElement, IElement, ESRI.ArcGIS.esriSystem.IPropertySupport, IDataGraphElement, IActiveViewEvents, IBoundsProperties, IClone, IDataGraphBase, IElementProperties, IElementProperties2, IElementProperties3, IGraphicElement, IGraphicsContainerProperty, IPersistStream, ITransform2D
    {
        /// <summary>
        /// SpecialName marks this pair as the accessors of a Geometry property, and MarshalAs
        /// Interface passes the geometry across as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry get_Geometry();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Geometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        /// <summary>
        /// QueryBounds and QueryOutline return nothing, so any result can reach the caller only
        /// through the envelope or polygon passed in. The caller must therefore pass an existing
        /// instance rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionTracker get_SelectionTracker();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
        /// <summary>
        /// Draw receives the display and a cancel tracker as interface pointers, and whether
        /// drawing stops early is decided inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Locked();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Locked([In] bool pLocked);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Type();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Type([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_AutoTransform();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_AutoTransform([In] bool AutoTransform);
        /// <summary>
        /// CustomProperty is marshaled as Struct, which is a COM VARIANT. A value the marshaler can
        /// turn into a VARIANT can be stored, and one it cannot convert makes the call fail before
        /// reaching native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CustomProperty();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CustomProperty([In, MarshalAs(UnmanagedType.Struct)] object CustomProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_ReferenceScale();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ReferenceScale([In] double ReferenceScale);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern esriAnchorPointEnum get_AnchorPoint();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_AnchorPoint([In] esriAnchorPointEnum AnchorPoint);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference get_SpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_SpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FixedAspectRatio();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_FixedAspectRatio([In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FixedSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicsContainer get_GraphicsContainer();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_GraphicsContainer([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer Container);
        /// <summary>
        /// Move, MoveVector, Scale, Rotate and Transform carry no In attribute, but for these
        /// by-value arguments the marshaler's default direction is already in-only, so they behave
        /// like the other inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
        /// <summary>
        /// The handlers from ContentsChanged through SpatialReferenceChanged are the view event
        /// members. ItemAdded, ItemDeleted and ItemReordered take the item as a VARIANT, so any
        /// item type must survive conversion to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] IActiveView view, [In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
        /// <summary>
        /// AfterItemDraw takes its index as a 16-bit short, so a caller holding an int index must
        /// narrow it. It also uses esriDrawPhase, a different enum from the esriViewDrawPhase taken
        /// by AfterDraw and ViewRefreshed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        /// <summary>
        /// The property-support methods pass and return raw IUnknown pointers typed as object.
        /// Callers must cast what get_Current or Apply returns to the interface they need before
        /// using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// The persistence members work through a caller-supplied IStream, and GetSizeMax reports
        /// its size through an out _ULARGE_INTEGER struct. Save takes fClearDirty as a plain int,
        /// not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Clone returns the copy only as IClone, so a caller must cast it back to IElement or
        /// another interface. Assign, IsEqual and IsIdentical all take the other object as IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The rest of IDataGraphBase; its Name pair is the get_Name and set_Name above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UseSelectedSet();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UseSelectedSet([In] bool pUseSel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
        /// <summary>
        /// DrawToDC passes the device-context handle as an int under the OLE_HANDLE alias. The two
        /// tagRECT structs go by reference and are marked In, so both are inputs: the output area
        /// and the graph area.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawToDC([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);
        /// <summary>
        /// LoadFromFile, SaveToFile and ExportToFile send the file name as a BSTR, and how a
        /// missing or bad path is handled is decided in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();
        /// <summary>
        /// IElementProperties2 and IElementProperties3 declare the same Name, Type, AutoTransform
        /// and CustomProperty as the public get_ and set_ methods. These explicit implementations
        /// bind each interface separately and can be reached only by casting to that interface.
        /// </summary>
        extern string IElementProperties2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties2.Type { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IElementProperties2.AutoTransform { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object IElementProperties2.CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties3.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties3.Type { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IElementProperties3.AutoTransform { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object IElementProperties3.CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// CanRotate and ReferenceScale are explicitly bound for IElementProperties3 in the same
        /// way, separately from the public CanRotate and ReferenceScale accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();
        extern double IElementProperties3.ReferenceScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SpatialReference is bound explicitly for IGraphicElement, so it is reached through a
        /// cast rather than through the public get_SpatialReference and set_SpatialReference.
        /// </summary>
        extern ISpatialReference IGraphicElement.SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

}
