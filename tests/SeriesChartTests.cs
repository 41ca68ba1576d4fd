/*
 * Drives the series chart through its graph, series, sorting and private interfaces, and checks
 * both the state it reports and the events an advised sink records; the sink's Refuse flag lets a
 * test stop loading and turn down a source replacement.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.CartoUI;
using Xunit;

public class SeriesChartTests {
    /// <summary>
    /// Logs change kinds and loading lines as "series info", so one list shows the whole event
    /// order.
    /// </summary>
    class Sink : IDataGraphTEvents {
        public readonly List<string> Events = new List<string>();
        public bool Refuse;
        public void DataGraphTChanged(IDataGraphT pGraphT, string kind) => Events.Add(kind);
        public void DataGraphTDataSourceEventReceived(IDataGraphT pGraphT, int iSeries, string kind, ref bool bProcessEventInwardly) =>
            bProcessEventInwardly = !Refuse;
        public void DataGraphTLoadingStatus(IDataGraphT pGraphT, int iSeries, string info, ref bool bKeepGoing) {
            Events.Add($"{iSeries} {info}");
            bKeepGoing = !Refuse;
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so this empties the shared host log before each
    /// one.
    /// </summary>
    public SeriesChartTests() => HostLog.Take();

    [Fact]
    public void ChartsSeries() {
        var chart = new Host.SeriesChart();
        var sink = new Sink();
        chart.Advise(sink);
        IDataGraphT graphT = chart;
        graphT.Name = "Rainfall";
        var bars = graphT.AddSeries("bar");
        var line = graphT.AddSeries("line");
        bars.SetField(1, "RAIN");
        bars.set_Color(7, 0xFF0000);
        // The call writes back the slot the sorting field went into, which GetSortingField then
        // reads.
        var position = -1;
        ((IDataSortSeriesProperties)bars).AddSortingField("MONTH", false, ref position);
        // Line takes slot 0 and bars moves to 1, so the loading below reports line before bar.
        graphT.set_SeriesOrder(line, 0);
        ((IDataGraphTPrivate)chart).ReplaceSourceData(0, "rain.csv");
        graphT.Update(null);
        var ascending = true;
        ((IDataSortSeriesProperties)bars).GetSortingField(position, out var sort, ref ascending);
        chart.IsDataSourceConnected(out var connected);
        object self = null;
        chart.Internal(ref self);
        Assert.Equal("RAIN", bars.GetField(1));
        Assert.Equal(0xFF0000, bars.get_Color(7));
        Assert.Equal(0, bars.get_Color(8));
        Assert.Equal(("MONTH", false), (sort, ascending));
        Assert.Equal(1, graphT.get_SeriesOrder(bars));
        // Axis properties are expected to be the same object on each read.
        Assert.Same(graphT.get_AxisProperties(1), graphT.get_AxisProperties(1));
        Assert.True(connected);
        Assert.Same(chart, self);
        // Setting Name adds no event.
        Assert.Equal(new[] { "AddSeries", "AddSeries", "SetField", "Color", "AddSortingField", "SeriesOrder", "ReplaceSourceData",
            "0 line loaded", "1 bar loaded" }, sink.Events);
        chart.RemoveDataSourceConnection();
        chart.IsDataSourceConnected(out connected);
        Assert.False(connected);
    }

    [Fact]
    public void SinksCanStopLoadingAndKeepTheOldSource() {
        var chart = new Host.SeriesChart();
        // Loading stops after the first series and the replacement is refused, so no
        // ReplaceSourceData event appears and the chart stays unconnected.
        var sink = new Sink { Refuse = true };
        chart.Advise(sink);
        chart.AddSeries("bar");
        chart.AddSeries("line");
        ((IDataGraphT)chart).Reload();
        chart.ReplaceSourceData(0, "rain.csv");
        chart.IsDataSourceConnected(out var connected);
        Assert.Equal(new[] { "AddSeries", "AddSeries", "0 bar loaded" }, sink.Events);
        Assert.False(connected);
    }

    [Fact]
    public void PropertyStoresAValueAndReadsIntoNull() {
        IDataGraphTPrivate chart = new Host.SeriesChart();
        object value = 3;
        // A non-null value is stored under the name; passing null reads it back.
        chart.Property("Depth", ref value);
        object read = null;
        chart.Property("Depth", ref read);
        Assert.Equal(3, read);
    }
}
