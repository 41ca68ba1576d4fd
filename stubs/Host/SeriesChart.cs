// Stand-in for the host's series chart, which the host hands to its callers: a chart (the same
// settings, files and screen lines) with a list of series and one axis object per index. It raises
// IDataGraphTEvents to the sinks added with Advise: a change, each series' loading status, and a
// replacement of source data.
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace Host {
    /// <summary>
    /// Keeps series, axes by index and named properties in memory and passes each edit to every
    /// sink through Changed. LoadSeries, run by Reload and Update, calls every sink once per series
    /// and stops before the next series when any sink has cleared keepGoing. ReplaceSourceData
    /// stores the new source only when no sink has cleared processInwardly.
    /// </summary>
    public class SeriesChart : Chart, IDataGraphT, IDataGraphTElement, IDataGraphTPrivate {
        readonly List<Series> series = new List<Series>();
        readonly Dictionary<int, Axis> axes = new Dictionary<int, Axis>();
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        readonly List<IDataGraphTEvents> sinks = new List<IDataGraphTEvents>();

        public void Advise(IDataGraphTEvents sink) => sinks.Add(sink);

        internal void Changed(string kind) => sinks.ForEach(sink => sink.DataGraphTChanged(this, kind));

        void LoadSeries() {
            for (var i = 0; i < series.Count; i++) {
                var keepGoing = true;
                foreach (var sink in sinks)
                    sink.DataGraphTLoadingStatus(this, i, series[i].Type + " loaded", ref keepGoing);
                if (!keepGoing)
                    return;
            }
        }

        string IDataGraphT.Name { get => get_Name(); set => set_Name(value); }
        bool IDataGraphT.UseSelectedSet { get => get_UseSelectedSet(); set => set_UseSelectedSet(value); }
        public override void Reload() => LoadSeries();

        public ISeriesProperties AddSeries(string seriesType) {
            var added = new Series(this, seriesType);
            series.Add(added);
            Changed("AddSeries");
            return added;
        }

        public void RemoveSeries(ISeriesProperties pSeriesProps) {
            series.Remove((Series)pSeriesProps);
            Changed("RemoveSeries");
        }

        public void set_SeriesOrder(ISeriesProperties pSeriesProps, int pPos) {
            series.Remove((Series)pSeriesProps);
            series.Insert(pPos, (Series)pSeriesProps);
            Changed("SeriesOrder");
        }

        public int get_SeriesOrder(ISeriesProperties pSeriesProps) => series.IndexOf((Series)pSeriesProps);

        public IDataGraphTAxisProperties get_AxisProperties(int idx) =>
            axes.TryGetValue(idx, out var axis) ? axis : axes[idx] = new Axis();

        /// <summary>
        /// pOIDs is always null in this stub, whereas the host's chart returns the ids of the
        /// features under the point.
        /// </summary>
        public void Identify(int iSeries, int ptX, int ptY, out object pOIDs) {
            Screen("Identify", iSeries, ptX, ptY);
            pOIDs = null;
        }

        public void Update(ITrackCancel pCancel) => LoadSeries();
        public void LoadTemplate(string file) => LoadFromFile(file);
        /// <summary>
        /// Width and Height are ignored in this stub, which exports just as ExportToFile does; the
        /// host's chart exports at the given size.
        /// </summary>
        public void ExportToFileEx(string fileName, int Width, int Height) => ExportToFile(fileName);

        public void IsDataSourceConnected(out bool b) => b = series.Any(s => s.Source != null);
        public void RemoveDataSourceConnection() => series.ForEach(s => s.Source = null);

        public void Internal(ref object ppTChart) => ppTChart = this;
        public void SelectByRect(bool bAdd, int left, int top, int right, int bottom) => Screen("SelectByRect", bAdd, left, top, right, bottom);

        public void Property(string Name, ref object val) {
            if (val != null)
                properties[Name] = val;
            else
                properties.TryGetValue(Name, out val);
        }

        public void ReplaceSourceData(int idx, object var) {
            var processInwardly = true;
            foreach (var sink in sinks)
                sink.DataGraphTDataSourceEventReceived(this, idx, "ReplaceSourceData", ref processInwardly);
            if (processInwardly) {
                series[idx].Source = var;
                Changed("ReplaceSourceData");
            }
        }
    }

    /// <summary>One series of a series chart: its fields, colours per oid, group and sort fields and function type.</summary>
    public class Series : ISeriesProperties, IDataGroupSeriesProperties, IDataSortSeriesProperties, IFunctionSeriesProperties {
        readonly SeriesChart chart;
        readonly Dictionary<int, string> fields = new Dictionary<int, string>();
        readonly Dictionary<int, int> colors = new Dictionary<int, int>();
        readonly List<string> groupFields = new List<string>();
        readonly List<(string field, bool ascending)> sortFields = new List<(string, bool)>();

        internal Series(SeriesChart chart, string type) {
            this.chart = chart;
            Type = type;
        }

        internal string Type { get; }
        internal string FunctionType { get; private set; } = "";
        internal object Source { get; set; }

        static int Place<T>(List<T> list, T item, int idx) {
            idx = idx < 0 || idx > list.Count ? list.Count : idx;
            list.Insert(idx, item);
            return idx;
        }

        public void SetField(int idx, string fieldName) {
            fields[idx] = fieldName;
            chart.Changed("SetField");
        }

        public string GetField(int idx) => fields.TryGetValue(idx, out var name) ? name : "";
        public int get_Color(int oid) => colors.TryGetValue(oid, out var color) ? color : 0;

        public void set_Color(int oid, int pColor) {
            colors[oid] = pColor;
            chart.Changed("Color");
        }

        public void AddGroupField(string strField, ref int idx) {
            idx = Place(groupFields, strField, idx);
            chart.Changed("AddGroupField");
        }

        public void GetGroupField(int idx, out string strField) => strField = groupFields[idx];

        public void RemoveGroupField(int idx) {
            groupFields.RemoveAt(idx);
            chart.Changed("RemoveGroupField");
        }

        public void AddSortingField(string strField, bool bAscending, ref int idx) {
            idx = Place(sortFields, (strField, bAscending), idx);
            chart.Changed("AddSortingField");
        }

        public void GetSortingField(int idx, out string strField, ref bool bAscending) => (strField, bAscending) = sortFields[idx];

        public void RemoveSortingField(int idx) {
            sortFields.RemoveAt(idx);
            chart.Changed("RemoveSortingField");
        }

        public void ChangeFunctionType(string newType) {
            FunctionType = newType;
            chart.Changed("ChangeFunctionType");
        }
    }

    public class Axis : IDataGraphTAxisProperties { }
}
