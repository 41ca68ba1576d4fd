// Stand-in for the host's own Geometry declarations: only the members that the library's classes
// implement and that the host stand-in or the example call. The GUIDs are this project's own.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry {
    /// <summary>
    /// Declares the envelope, point, line, polygon, transformation and 2-D transform interfaces as
    /// IUnknown COM imports holding only the members listed.
    /// </summary>
    [ComImport, Guid("3E37DA57-696A-416F-8F8E-A2A3C8C88CE5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometry {
        void QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
    }

    [ComImport, Guid("D59594A6-7186-4213-9408-805E8C453600"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnvelope {
        void PutCoords([In] double XMin, [In] double YMin, [In] double XMax, [In] double YMax);
        double XMin { get; }
        double YMin { get; }
        double XMax { get; }
        double YMax { get; }
    }

    /// <summary>
    /// AddPoint, PointCount and Point sit on IPolygon here; in the host they belong to
    /// IPointCollection, which a polygon also implements.
    /// </summary>
    [ComImport, Guid("965EC946-E064-4B1C-915F-57064E8E612F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPolygon {
        void SetEmpty();
        void AddPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint);
        int PointCount { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint get_Point([In] int Index);
    }

    [ComImport, Guid("0D876367-9E0D-4493-A8C5-381524D17A86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPoint {
        double X { get; set; }
        double Y { get; set; }
    }

    [ComImport, Guid("995972B1-CC62-4E42-A2B9-37084BCA8709"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILine {
        IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("99427520-A824-4EB4-AF33-B1806B22B407"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformation {
        void TransformCoords([In] esriTransformDirection direction, [In, Out] ref double x, [In, Out] ref double y);
    }

    [ComImport, Guid("BA4689F0-FE4D-40E5-9418-744FE30B3199"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReference {
    }

    [ComImport, Guid("7AF84863-EF3B-410D-B818-A13AC5B8B680"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransform2D {
        void Move(double dx, double dy);
        void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
        void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
    }

    public enum esriTransformDirection {
        esriTransformForward = 0,
        esriTransformReverse = 1
    }
}
