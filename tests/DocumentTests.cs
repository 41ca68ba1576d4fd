/*
 * Tests that Host.Document keeps its charts in order under both its own indexer and IDataGraphs,
 * that it tells an advised sink of each add, removal and reset, and that it fails on an index
 * outside the list.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using Xunit;

public class DocumentTests {
    class Sink : IDataGraphCollectionEvents {
        public readonly List<string> Events = new List<string>();
        public void DataGraphAdded(IDataGraphBase pGraph) => Events.Add("added " + pGraph.get_Name());
        public void DataGraphRemoved(IDataGraphBase pGraph) => Events.Add("removed " + pGraph.get_Name());
        public void DataGraphReset() => Events.Add("reset");
    }

    public DocumentTests() => HostLog.Take();

    [Fact]
    public void KeepsTheDocumentsChartsAndTellsItsSinks() {
        var document = new Host.Document();
        var sink = new Sink();
        document.Advise(sink);
        var chart = new DataGraphClass();
        chart.set_Name("Sales");
        document.AddDataGraph(chart);
        // Create fires its added event before Name is set, so the sink records that chart with an
        // empty name.
        document.Create().Name = "Costs";
        Assert.Equal(2, document.Count);
        Assert.Equal("Costs", document[1].get_Name());
        ((IDataGraphs)document).RemoveAt(0);
        Assert.Equal("Costs", ((IDataGraphs)document)[0].Name);
        document.RemoveAllDataGraphs();
        Assert.Equal(0, document.DataGraphCount);
        // RemoveAllDataGraphs gives one reset event, not a removal for the Costs chart it still
        // held.
        Assert.Equal(new[] { "added Sales", "added ", "removed Sales", "reset" }, sink.Events);
    }

    [Fact]
    public void AnIndexOutsideTheListFails() {
        var document = new Host.Document();
        document.Create();
        Assert.ThrowsAny<Exception>(() => document[1]);
        Assert.ThrowsAny<Exception>(() => ((IDataGraphs)document).RemoveAt(-1));
    }
}
