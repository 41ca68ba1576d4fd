// Stand-in for the host's native chart element behind DataGraphElementClass: a chart (the same
// settings, files and screen lines) placed on a page, with its geometry, its own properties kept
// under "Element" keys, and the view's callbacks written to the Log.
using System;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace Host {
    public class Element : Chart, IElement, IPropertySupport, IDataGraphElement, IActiveViewEvents, IBoundsProperties, IElementProperties,
        IElementProperties2, IElementProperties3, IGraphicElement, IGraphicsContainerProperty, ITransform2D {
        readonly ISelectionTracker tracker = new SelectionTracker();
        IGeometry geometry;
        ISpatialReference spatialReference;
        IGraphicsContainer container;
        object customProperty;

        protected override Guid ClassId => typeof(DataGraphElementClass).GUID;

        static bool Own(string key) => key.StartsWith("Element");

        Envelope Extent() {
            var extent = new Envelope();
            geometry.QueryEnvelope(extent);
            return extent;
        }

        protected internal override string Text(Func<string, bool> keep) {
            var extent = geometry == null ? null : Extent();
            var corners = extent == null ? new double[0] : new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax };
            Set("ElementGeometry", string.Join(" ", corners.Select(n => n.ToString("R", CultureInfo.InvariantCulture))));
            return base.Text(keep);
        }

        protected internal override void Restore(string text) {
            base.Restore(text);
            var corners = Get("ElementGeometry").Split(' ').Where(n => n.Length > 0).Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
            geometry = corners.Length == 4 ? new Envelope(corners[0], corners[1], corners[2], corners[3]) : null;
        }

        public IGeometry get_Geometry() => geometry;
        public void set_Geometry(IGeometry pGeometry) => geometry = pGeometry;
        public void QueryBounds(IDisplay Display, IEnvelope Bounds) => geometry.QueryEnvelope(Bounds);

        public void QueryOutline(IDisplay Display, IPolygon Outline) {
            var extent = Extent();
            Outline.SetEmpty();
            Outline.AddPoint(new Point(extent.XMin, extent.YMin));
            Outline.AddPoint(new Point(extent.XMin, extent.YMax));
            Outline.AddPoint(new Point(extent.XMax, extent.YMax));
            Outline.AddPoint(new Point(extent.XMax, extent.YMin));
        }

        public ISelectionTracker get_SelectionTracker() => tracker;

        public bool HitTest(double x, double y, double Tolerance) {
            var extent = Extent();
            return x >= extent.XMin - Tolerance && x <= extent.XMax + Tolerance && y >= extent.YMin - Tolerance && y <= extent.YMax + Tolerance;
        }

        public void Draw(IDisplay Display, ITrackCancel TrackCancel) => Screen("Draw", Display, TrackCancel);
        public void Activate(IDisplay Display) => Screen("Activate", Display);
        public void Deactivate() => Screen("Deactivate");
        public bool get_Locked() => Flag("ElementLocked");
        public void set_Locked(bool pLocked) => Set("ElementLocked", pLocked);

        public string get_Type() => Get("ElementType");
        public void set_Type(string Name) => Set("ElementType", Name);
        public bool get_AutoTransform() => Flag("ElementAutoTransform");
        public void set_AutoTransform(bool AutoTransform) => Set("ElementAutoTransform", AutoTransform);
        public object get_CustomProperty() => customProperty;
        public void set_CustomProperty(object CustomProperty) => customProperty = CustomProperty;
        public bool CanRotate() => true;
        public double get_ReferenceScale() => Number("ElementReferenceScale");
        public void set_ReferenceScale(double ReferenceScale) => Set("ElementReferenceScale", ReferenceScale);
        public esriAnchorPointEnum get_AnchorPoint() => (esriAnchorPointEnum)(int)Number("ElementAnchorPoint");
        public void set_AnchorPoint(esriAnchorPointEnum AnchorPoint) => Set("ElementAnchorPoint", (int)AnchorPoint);
        public ISpatialReference get_SpatialReference() => spatialReference;
        public void set_SpatialReference(ISpatialReference spatialRef) => spatialReference = spatialRef;
        public bool get_FixedAspectRatio() => Flag("ElementFixedAspectRatio");
        public void set_FixedAspectRatio(bool flag) => Set("ElementFixedAspectRatio", flag);
        public bool get_FixedSize() => false;
        public IGraphicsContainer get_GraphicsContainer() => container;
        public void set_GraphicsContainer(IGraphicsContainer Container) => container = Container;

        public void Move(double dx, double dy) => ((ITransform2D)geometry).Move(dx, dy);
        public void MoveVector(ILine v) => ((ITransform2D)geometry).MoveVector(v);
        public void Scale(IPoint Origin, double sx, double sy) => ((ITransform2D)geometry).Scale(Origin, sx, sy);
        public void Rotate(IPoint Origin, double rotationAngle) => ((ITransform2D)geometry).Rotate(Origin, rotationAngle);
        public void Transform(esriTransformDirection direction, ITransformation transformation) => ((ITransform2D)geometry).Transform(direction, transformation);

        public void ContentsChanged() => Screen("ContentsChanged");
        public void ContentsCleared() => Screen("ContentsCleared");
        public void ItemAdded(object Item) => Screen("ItemAdded", Item);
        public void ItemDeleted(object Item) => Screen("ItemDeleted", Item);
        public void ItemReordered(object Item, int toIndex) => Screen("ItemReordered", Item, toIndex);
        public void SelectionChanged() => Screen("SelectionChanged");
        public void ViewRefreshed(IActiveView view, esriViewDrawPhase phase, object Data, IEnvelope envelope) => Screen("ViewRefreshed", view, phase, Data, envelope);
        public void AfterDraw(IDisplay Display, esriViewDrawPhase phase) => Screen("AfterDraw", Display, phase);
        public void AfterItemDraw(short Index, IDisplay Display, esriDrawPhase phase) => Screen("AfterItemDraw", Index, Display, phase);
        public void FocusMapChanged() => Screen("FocusMapChanged");
        public void SpatialReferenceChanged() => Screen("SpatialReferenceChanged");

        public bool Applies(object pUnk) => pUnk is Chart;
        public bool CanApply(object pUnk) => pUnk is Chart;

        public object get_Current(object pUnk) {
            var current = new Chart();
            current.Restore(Text(key => !Own(key)));
            return current;
        }

        public object Apply(object newObject) {
            var previous = get_Current(null);
            var kept = geometry;
            Restore(((Chart)newObject).Text(key => !Own(key)) + Text(Own));
            geometry = kept;
            return previous;
        }

        string IElementProperties2.Name { get => get_Name(); set => set_Name(value); }
        string IElementProperties2.Type { get => get_Type(); set => set_Type(value); }
        bool IElementProperties2.AutoTransform { get => get_AutoTransform(); set => set_AutoTransform(value); }
        object IElementProperties2.CustomProperty { get => customProperty; set => customProperty = value; }
        string IElementProperties3.Name { get => get_Name(); set => set_Name(value); }
        string IElementProperties3.Type { get => get_Type(); set => set_Type(value); }
        bool IElementProperties3.AutoTransform { get => get_AutoTransform(); set => set_AutoTransform(value); }
        object IElementProperties3.CustomProperty { get => customProperty; set => customProperty = value; }
        double IElementProperties3.ReferenceScale { get => get_ReferenceScale(); set => set_ReferenceScale(value); }
        ISpatialReference IGraphicElement.SpatialReference { get => spatialReference; set => spatialReference = value; }
    }
}
