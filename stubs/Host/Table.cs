// Stand-ins for what a caller hands to a chart: a table with named fields (no rows), and a stream
// of bytes in memory that reads from its start what was written to it.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace Host {
    public class Table : ITable {
        readonly List<string> fields;

        public Table(params string[] fields) => this.fields = fields.ToList();

        public int FindField(string Name) => fields.IndexOf(Name);
    }

    public class ByteStream : IStream {
        readonly List<byte> bytes = new List<byte>();
        int position;

        public void Read(byte[] pv, uint cb, out uint pcbRead) {
            pcbRead = (uint)Math.Min(cb, bytes.Count - position);
            bytes.CopyTo(position, pv, 0, (int)pcbRead);
            position += (int)pcbRead;
        }

        public void Write(byte[] pv, uint cb, out uint pcbWritten) {
            bytes.AddRange(pv.Take((int)cb));
            pcbWritten = cb;
        }
    }
}
