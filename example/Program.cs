// Uses each part of the library once against the host stand-in and prints what comes back.
using System;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

static class Program {
    static void Main() {
        // Start stores Runtime.Create in a static field and registers it. Create maps the ids of
        // DataGraphClass, DataGraphElementClass and CFDataSourcePageExtensionClass to Chart,
        // Element and SourcePage, and answers any other id with ClassNotRegistered, so Start comes
        // before the first of those classes is created.
        Host.Runtime.Start();

        var chart = new DataGraphClass();
        chart.set_Name("Sales");
        chart.set_Table(new Host.Table("YEAR", "AMOUNT", "REGION"));
        chart.set_FieldSet1("YEAR");
        chart.set_FieldSet2("AMOUNT,REGION");
        // Reload splits each of the four field sets at commas and trims the names, skipping empty
        // ones. The empty FieldSet3 and FieldSet4 therefore pass, and Valid is true only if the
        // table finds YEAR, AMOUNT and REGION; with no table it is false.
        chart.Reload();
        Console.WriteLine($"chart {chart.get_Name()}: fields {chart.get_FieldSet1()} / {chart.get_FieldSet2()}, valid {chart.get_Valid()}");

        var file = Path.Combine(Path.GetTempPath(), "sales.chart");
        // The file gets one key=value line per setting, sorted by key: FieldSet1=YEAR,
        // FieldSet2=AMOUNT,REGION, Name=Sales. The table is not written, so loaded gets the name
        // and fields but no table, and its Valid stays false.
        chart.SaveToFile(file);
        var loaded = new DataGraphClass();
        ((IDataGraph)loaded).LoadFromFile(file);
        Console.WriteLine($"loaded from file: {loaded.get_Name()}, fields {loaded.get_FieldSet1()} / {loaded.get_FieldSet2()}");

        var output = new tagRECT { left = 0, top = 0, right = 640, bottom = 480 };
        var graph = new tagRECT { left = 20, top = 10, right = 620, bottom = 470 };
        // Nothing is drawn; one Log line records the name, handle and both rectangles: DrawToDC
        // 'Sales' 7 (0,0,640,480) (20,10,620,470).
        chart.DrawToDC(7, ref output, ref graph);

        chart.set_ColorEnum(0, esriDataGraphColorEnum.esriDataGraphColorBlue);
        Console.Write($"colour 0: {chart.get_ColorEnum(0)}");
        // Reset drops every setting whose key starts with Color but keeps the name and fields.
        // Colour 0 prints esriDataGraphColorBlue before the reset and esriDataGraphColorAuto
        // after, which is what an index with no setting gives.
        chart.Reset();
        Console.WriteLine($", after Reset: {chart.get_ColorEnum(0)}");

        var stream = new Host.ByteStream();
        // Save writes the UTF-8 byte count of the settings text as four bytes, then the bytes
        // themselves. Load reads the count first to size its buffer, so both sides depend on this
        // layout.
        chart.Save(stream, 1);
        var fromStream = new DataGraphClass();
        fromStream.Load(stream);
        Console.WriteLine($"loaded from stream: {fromStream.get_Name()}");
        // Clone builds a new object of the same type and copies the settings and table into it.
        // IsEqual compares only the settings text, so this prints True.
        Console.WriteLine($"clone is equal: {chart.IsEqual(chart.Clone())}");

        var element = new DataGraphElementClass();
        element.set_Name("Sales on the page");
        element.set_Geometry(new Host.Envelope(10, 10, 110, 60));
        var bounds = new Host.Envelope();
        var display = new Host.Display();
        // QueryBounds copies the geometry's corners, giving (10,10)-(110,60). HitTest widens that
        // box by the tolerance on each side: (50,30) lies inside, but 200 is past 110+1, so the
        // second test is False.
        element.QueryBounds(display, bounds);
        Console.WriteLine($"element bounds: {Corners(bounds)}; hit at (50,30): {element.HitTest(50, 30, 0)}, at (200,30): {element.HitTest(200, 30, 1)}");
        // Each transform maps the four corners and keeps their minimum and maximum. Move(5,-5)
        // gives (15,5)-(115,55), and Scale by 2 and 0.5 about the origin gives
        // (30,2.5)-(230,27.5).
        element.Move(5, -5);
        element.QueryBounds(display, bounds);
        Console.WriteLine($"after Move(5,-5): {Corners(bounds)}");
        element.Scale(new Host.Point(0, 0), 2, 0.5);
        element.QueryBounds(display, bounds);
        Console.WriteLine($"after Scale(2,0.5) about (0,0): {Corners(bounds)}");
        // A quarter turn about the origin sends (x,y) to (-y,x), so the box becomes
        // (-27.5,30)-(-2.5,230). Math.Cos(pi/2) is not exactly zero, and the 0.## format in
        // Corners hides the tiny remainder.
        element.Rotate(new Host.Point(0, 0), Math.PI / 2);
        element.QueryBounds(display, bounds);
        Console.WriteLine($"after Rotate(pi/2) about (0,0): {Corners(bounds)}");
        element.AfterDraw(display, esriViewDrawPhase.esriViewGeography);
        // The element's text holds its geometry as ElementGeometry corners in round-trip form, and
        // the clone's Restore rebuilds its envelope from them, so both texts match and this prints
        // True.
        Console.WriteLine($"element clone is equal: {element.IsEqual(element.Clone())}");

        new CFDataSourcePageExtensionClass().ShowDialog(new Host.FeatureLayer("Parcels"), 4242);

        var document = new Host.Document();
        // The sink is added before any change, so it prints "added Sales", then "added " with an
        // empty name, because Create raises the event before the chart is named Costs, and finally
        // "removed Sales".
        document.Advise(new CollectionSink());
        document.AddDataGraph(chart);
        document.Create().Name = "Costs";
        // Both indexers read the same list in insertion order, so index 0 is Sales and index 1 is
        // Costs.
        Console.WriteLine($"document charts: {document.DataGraphCount}: {document[0].get_Name()}, {((IDataGraphs)document)[1].Name}");
        // The list finds chart by Equals and raises the removed event only when an entry was
        // actually taken out; Costs then moves to index 0.
        document.RemoveDataGraph(chart);
        Console.WriteLine($"after removing Sales: {document.Count}: {document[0].get_Name()}");

        var seriesChart = new Host.SeriesChart();
        seriesChart.Advise(new SeriesSink());
        IDataGraphT graphT = seriesChart;
        graphT.Name = "Rainfall";
        var bars = graphT.AddSeries("bar");
        var line = graphT.AddSeries("line");
        bars.SetField(0, "MONTH");
        bars.SetField(1, "RAIN");
        line.SetField(1, "MEAN");
        bars.set_Color(7, 0xFF0000);
        // The same position variable goes by reference into both Add calls, so whatever
        // AddGroupField leaves in it is what AddSortingField receives.
        int position = -1;
        ((IDataGroupSeriesProperties)bars).AddGroupField("STATION", ref position);
        ((IDataSortSeriesProperties)bars).AddSortingField("MONTH", false, ref position);
        graphT.set_SeriesOrder(line, 0);
        ((IDataGraphTPrivate)graphT).ReplaceSourceData(1, "rain.csv");
        ((IDataGroupSeriesProperties)bars).GetGroupField(0, out var group);
        // ascending starts true and is passed by reference, so the printed value is whatever
        // GetSortingField leaves in it.
        var ascending = true;
        ((IDataSortSeriesProperties)bars).GetSortingField(0, out var sort, ref ascending);
        // X6 prints the colour as at least six upper-case hex digits.
        Console.WriteLine($"series bar: fields {bars.GetField(0)},{bars.GetField(1)}, position {graphT.get_SeriesOrder(bars)}, "
            + $"colour of oid 7 {bars.get_Color(7):X6}, group {group}, sort {sort} ascending {ascending}; series line: position {graphT.get_SeriesOrder(line)}");
        graphT.Update(new Host.TrackCancel());
    }

    class CollectionSink : IDataGraphCollectionEvents {
        public void DataGraphAdded(IDataGraphBase pGraph) => Console.WriteLine($"event: added {pGraph.get_Name()}");
        public void DataGraphRemoved(IDataGraphBase pGraph) => Console.WriteLine($"event: removed {pGraph.get_Name()}");
        public void DataGraphReset() => Console.WriteLine("event: reset");
    }

    /// <summary>
    /// The handlers only print, so bProcessEventInwardly and bKeepGoing go back exactly as the
    /// caller passed them.
    /// </summary>
    class SeriesSink : IDataGraphTEvents {
        public void DataGraphTChanged(IDataGraphT pGraphT, string kind) => Console.WriteLine($"event: {pGraphT.Name} changed: {kind}");
        public void DataGraphTDataSourceEventReceived(IDataGraphT pGraphT, int iSeries, string kind, ref bool bProcessEventInwardly) =>
            Console.WriteLine($"event: {pGraphT.Name} series {iSeries} data source: {kind}");
        public void DataGraphTLoadingStatus(IDataGraphT pGraphT, int iSeries, string info, ref bool bKeepGoing) =>
            Console.WriteLine($"event: {pGraphT.Name} series {iSeries} loading: {info}");
    }

    /// <summary>
    /// 0.## rounds to two decimals and drops trailing zeros, so 2.5 prints as 2.5 and 30 as 30.
    /// </summary>
    static string Corners(Host.Envelope e) => $"({e.XMin:0.##},{e.YMin:0.##})-({e.XMax:0.##},{e.YMax:0.##})";
}
