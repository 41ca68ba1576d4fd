using System;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using Xunit;

public class ChartTests {
    public ChartTests() => HostLog.Take();

    /// <summary>
    /// Builds a chart over a table with only YEAR and AMOUNT, capped at 50 data points, and reloads
    /// it once every setting is in place; fieldSet2 lets a test name other fields.
    /// </summary>
    static DataGraphClass SalesChart(string fieldSet2 = "AMOUNT") {
        var chart = new DataGraphClass();
        chart.set_Name("Sales");
        chart.set_Table(new Host.Table("YEAR", "AMOUNT"));
        chart.set_FieldSet1("YEAR");
        chart.set_FieldSet2(fieldSet2);
        chart.set_MaxDataPoints(50);
        chart.Reload();
        return chart;
    }

    [Fact]
    public void ChartsATable() {
        var chart = SalesChart();
        Assert.Equal("Sales", chart.get_Name());
        Assert.Equal(50, chart.get_MaxDataPoints());
        Assert.True(chart.get_Valid());
    }

    [Fact]
    public void FieldMissingFromTheTableLeavesTheChartInvalid() {
        // PRICE is not one of the table's two fields, so a field set naming it must leave the
        // chart invalid even though AMOUNT exists.
        Assert.False(SalesChart("AMOUNT, PRICE").get_Valid());
    }

    [Fact]
    public void SavesLoadsAndExportsFiles() {
        var saved = Path.GetTempFileName();
        var exported = Path.GetTempFileName();
        var chart = SalesChart();
        ((IDataGraphBase)chart).SaveToFile(saved);
        ((IDataGraph)chart).ExportToFile(exported);
        var loaded = new DataGraphClass();
        ((IDataGraph)loaded).LoadFromFile(saved);
        Assert.Equal("Sales", ((IDataGraph)loaded).Name);
        Assert.Equal("AMOUNT", loaded.get_FieldSet2());
        Assert.Equal(File.ReadAllText(saved), File.ReadAllText(exported));
    }

    [Fact]
    public void LoadingAMissingFileReachesTheCaller() {
        Assert.ThrowsAny<Exception>(() => new DataGraphClass().LoadFromFile(Path.Combine(Path.GetTempPath(), "no-such.chart")));
    }

    [Fact]
    public void ShowsTheChartInAWindow() {
        var chart = SalesChart();
        chart.Attach(42);
        Assert.Equal(42, chart.get_CGraphHandle());
        var output = new tagRECT { right = 640, bottom = 480 };
        var graph = new tagRECT { left = 20, top = 10, right = 620, bottom = 470 };
        chart.DrawToDC(7, ref output, ref graph);
        chart.Resize(0, 300, 200);
        chart.EditAdvancedProperties();
        chart.Detach();
        Assert.Equal(0, chart.get_CGraphHandle());
        // Rectangles are logged as (left,top,right,bottom), with unset fields as 0; the Detach
        // line still shows 42 although the handle then reads 0, so the handle is logged before it
        // is cleared.
        Assert.Equal(string.Join(Environment.NewLine, "Attach 'Sales' 42", "DrawToDC 'Sales' 7 (0,0,640,480) (20,10,620,470)",
            "Resize 'Sales' 0 300 200", "EditAdvancedProperties 'Sales'", "Detach 'Sales' 42", ""), HostLog.Take());
    }

    [Fact]
    public void ColoursAreAutoUntilSetAndAfterReset() {
        var chart = new DataGraphClass();
        chart.set_ColorEnum(1, esriDataGraphColorEnum.esriDataGraphColorRed);
        Assert.Equal(esriDataGraphColorEnum.esriDataGraphColorRed, chart.get_ColorEnum(1));
        Assert.Equal(esriDataGraphColorEnum.esriDataGraphColorAuto, chart.get_ColorEnum(2));
        ((IDataGraphColorTable)chart).Reset();
        // Reset returns an index that was set to Auto; index 2 was never set and already reads
        // Auto.
        Assert.Equal(esriDataGraphColorEnum.esriDataGraphColorAuto, chart.get_ColorEnum(1));
    }

    [Fact]
    public void PersistsAndClones() {
        var chart = SalesChart();
        var stream = new Host.ByteStream();
        chart.Save(stream, 1);
        var copy = new DataGraphClass();
        copy.Load(stream);
        chart.GetSizeMax(out var size);
        copy.GetClassID(out var classId);
        Assert.Equal("AMOUNT", copy.get_FieldSet2());
        Assert.Equal(typeof(DataGraphClass).GUID, classId);
        Assert.True(size.QuadPart > 4);
        var clone = chart.Clone();
        Assert.True(chart.IsEqual(clone));
        Assert.False(chart.IsIdentical(clone));
        // The clone shares the same table object rather than a copy.
        Assert.Same(chart.get_Table(), ((IDataGraph)clone).get_Table());
    }
}
