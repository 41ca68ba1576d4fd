// Stand-in for the host's own esriSystem declarations: only the members that the library's classes
// implement and that the host stand-in or the example call. The GUIDs are this project's own.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem {
    /// <summary>
    /// Declares stream persistence, cloning, property support and byte-stream interfaces as
    /// IUnknown COM imports with only the listed members.
    /// </summary>
    [ComImport, Guid("749AF619-1D0F-4ADA-B34A-337F39D6C509"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream {
        void GetClassID(out Guid pClassID);
        void IsDirty();
        void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    [ComImport, Guid("E8C2CC5D-501B-4FA2-949F-60A42F2773B3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClone {
        [return: MarshalAs(UnmanagedType.Interface)]
        IClone Clone();
        void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    [ComImport, Guid("3CDB5F38-6D7F-47E3-B846-F6DF42E6B719"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertySupport {
        bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
    }

    [ComImport, Guid("97CDA2E8-F622-41F8-8B8B-C9CCDE8A433D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream {
        void Read([Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, [In] uint cb, out uint pcbRead);
        void Write([In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// No members here; the host's ITrackCancel lets a caller cancel long work.
    /// </summary>
    [ComImport, Guid("BB3485BF-946E-4ED7-97C7-25273432487C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITrackCancel {
    }

    public struct _ULARGE_INTEGER {
        public ulong QuadPart;
    }
}
