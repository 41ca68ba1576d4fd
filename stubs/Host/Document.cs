// Stand-in for a document's charts, which the host hands to its callers: one list behind both
// IDataGraphCollection and IDataGraphs, raising IDataGraphCollectionEvents to the sinks added with Advise.
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;

namespace Host {
    public class Document : IDataGraphCollection, IDataGraphs {
        readonly List<object> graphs = new List<object>();
        readonly List<IDataGraphCollectionEvents> sinks = new List<IDataGraphCollectionEvents>();

        public void Advise(IDataGraphCollectionEvents sink) => sinks.Add(sink);

        void AddGraph(object graph) {
            graphs.Add(graph);
            sinks.ForEach(sink => sink.DataGraphAdded((IDataGraphBase)graph));
        }

        void RemoveGraph(object graph) {
            if (graphs.Remove(graph))
                sinks.ForEach(sink => sink.DataGraphRemoved((IDataGraphBase)graph));
        }

        void RemoveAll() {
            graphs.Clear();
            sinks.ForEach(sink => sink.DataGraphReset());
        }

        public int DataGraphCount => graphs.Count;
        public IDataGraphBase this[int index] => (IDataGraphBase)graphs[index];
        public void RemoveDataGraph(IDataGraphBase graph) => RemoveGraph(graph);
        public void AddDataGraph(IDataGraphBase graph) => AddGraph(graph);
        public void RemoveAllDataGraphs() => RemoveAll();

        public int Count => graphs.Count;
        IDataGraph IDataGraphs.this[int index] => (IDataGraph)graphs[index];

        public IDataGraph Create() {
            var graph = new Chart();
            AddGraph(graph);
            return graph;
        }

        public void Remove(IDataGraph graph) => RemoveGraph(graph);
        public void Add(IDataGraph graph) => AddGraph(graph);
        public void RemoveAt(int index) => RemoveGraph(graphs[index]);
        public void Reset() => RemoveAll();
    }
}
