// Stand-ins for what a page hands to an element: a display, a track cancel, a graphics container,
// a selection tracker and an active view. The host draws nothing here, so they have no members.
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace Host {
    public class Display : IDisplay { }
    public class TrackCancel : ITrackCancel { }
    public class GraphicsContainer : IGraphicsContainer { }
    public class SelectionTracker : ISelectionTracker { }
    public class ActiveView : IActiveView { }
}
