// Runs each job of the library once against the host stand-in and prints what comes back.
using System;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

static class Program {
    static void Main() {
        Host.Runtime.Start();

        var chart = new DataGraphClass();
        chart.set_Name("Sales");
        chart.set_Table(new Host.Table("YEAR", "AMOUNT", "REGION"));
        chart.set_FieldSet1("YEAR");
        chart.set_FieldSet2("AMOUNT,REGION");
        chart.Reload();
        Console.WriteLine($"chart {chart.get_Name()}: fields {chart.get_FieldSet1()} / {chart.get_FieldSet2()}, valid {chart.get_Valid()}");

        var file = Path.Combine(Path.GetTempPath(), "sales.chart");
        chart.SaveToFile(file);
        var loaded = new DataGraphClass();
        ((IDataGraph)loaded).LoadFromFile(file);
        Console.WriteLine($"loaded from file: {loaded.get_Name()}, fields {loaded.get_FieldSet1()} / {loaded.get_FieldSet2()}");

        var output = new tagRECT { left = 0, top = 0, right = 640, bottom = 480 };
        var graph = new tagRECT { left = 20, top = 10, right = 620, bottom = 470 };
        chart.DrawToDC(7, ref output, ref graph);

        chart.set_ColorEnum(0, esriDataGraphColorEnum.esriDataGraphColorBlue);
        Console.Write($"colour 0: {chart.get_ColorEnum(0)}");
        chart.Reset();
        Console.WriteLine($", after Reset: {chart.get_ColorEnum(0)}");

        var stream = new Host.ByteStream();
        chart.Save(stream, 1);
        var fromStream = new DataGraphClass();
        fromStream.Load(stream);
        Console.WriteLine($"loaded from stream: {fromStream.get_Name()}");
        Console.WriteLine($"clone is equal: {chart.IsEqual(chart.Clone())}");
    }
}
