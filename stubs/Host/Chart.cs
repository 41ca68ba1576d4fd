// Stand-in for the host's native chart behind DataGraphClass: it keeps the chart's settings as text,
// computes Valid from the table, writes the settings to files and streams, and writes one Log line
// for each call that would need a screen, window, printer, clipboard or dialog.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace Host {
    public class Chart : IDataGraphBase, IDataGraph, IDataGraphProperties, IDataGraphColorTable, IDataGraphTicks, IDataGraphAxis,
        IDataGraphAreaProperties, IDataGraphBarProperties, IDataGraphPieProperties, IDataGraphHighLowCloseProperties,
        IDataGraphOverlayProperties, IPersistStream, IClone {
        readonly SortedDictionary<string, string> settings = new SortedDictionary<string, string>();
        ITable table;
        bool valid;
        int window;

        protected string Get(string key) => settings.TryGetValue(key, out var value) ? value : "";
        protected bool Flag(string key) => Get(key) == "True";
        protected double Number(string key) => double.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : 0;
        protected void Set(string key, object value) => settings[key] = Convert.ToString(value, CultureInfo.InvariantCulture);

        protected virtual Guid ClassId => typeof(DataGraphClass).GUID;

        protected string Text() => Text(key => true);

        protected internal virtual string Text(Func<string, bool> keep) =>
            string.Concat(settings.Where(setting => keep(setting.Key)).Select(setting => setting.Key + "=" + setting.Value + "\n"));

        protected internal virtual void Restore(string text) {
            settings.Clear();
            foreach (var line in text.Split('\n').Where(line => line.Contains('=')))
                settings[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
        }

        protected void Screen(string call, params object[] args) =>
            Runtime.Log.WriteLine(string.Join(" ", new object[] { call, "'" + get_Name() + "'" }
                .Concat(args.Select(arg => arg is IConvertible ? arg : arg?.GetType().Name ?? "null"))));

        protected static string Rect(tagRECT rect) => $"({rect.left},{rect.top},{rect.right},{rect.bottom})";

        public string get_Name() => Get("Name");
        public void set_Name(string pName) => Set("Name", pName);
        public bool get_UseSelectedSet() => Flag("UseSelectedSet");
        public void set_UseSelectedSet(bool pUseSel) => Set("UseSelectedSet", pUseSel);

        public virtual void Reload() {
            var names = Enumerable.Range(1, 4).SelectMany(i => Get("FieldSet" + i).Split(',')).Select(name => name.Trim());
            valid = table != null && names.All(name => name.Length == 0 || table.FindField(name) >= 0);
        }

        public void DrawToDC(int hdc, ref tagRECT pOutputRect, ref tagRECT pGraphRect) =>
            Screen("DrawToDC", hdc, Rect(pOutputRect), Rect(pGraphRect));
        public void LoadFromFile(string Filename) => Restore(File.ReadAllText(Filename));
        public void SaveToFile(string Filename) => File.WriteAllText(Filename, Text());
        public void ExportToFile(string Filename) => SaveToFile(Filename);
        public void CopyToClipboard() => Screen("CopyToClipboard");

        public bool get_Valid() => valid;
        public void Attach(int hWnd) {
            window = hWnd;
            Screen("Attach", hWnd);
        }
        public void Detach() {
            Screen("Detach", window);
            window = 0;
        }
        string IDataGraph.Name { get => get_Name(); set => set_Name(value); }
        public ITable get_Table() => table;
        public void set_Table(ITable ppTable) => table = ppTable;
        bool IDataGraph.UseSelectedSet { get => get_UseSelectedSet(); set => set_UseSelectedSet(value); }
        public bool get_SeriesByRecord() => Flag("SeriesByRecord");
        public void set_SeriesByRecord(bool pByRecord) => Set("SeriesByRecord", pByRecord);
        public bool get_ReloadAlways() => Flag("ReloadAlways");
        public void set_ReloadAlways(bool pReloadAlways) => Set("ReloadAlways", pReloadAlways);
        public int get_MaxDataPoints() => (int)Number("MaxDataPoints");
        public void set_MaxDataPoints(int pMaxPoints) => Set("MaxDataPoints", pMaxPoints);
        public string get_FieldSet1() => Get("FieldSet1");
        public void set_FieldSet1(string pFields) => Set("FieldSet1", pFields);
        public string get_FieldSet2() => Get("FieldSet2");
        public void set_FieldSet2(string pFields) => Set("FieldSet2", pFields);
        public string get_FieldSet3() => Get("FieldSet3");
        public void set_FieldSet3(string pFields) => Set("FieldSet3", pFields);
        public string get_FieldSet4() => Get("FieldSet4");
        public void set_FieldSet4(string pFields) => Set("FieldSet4", pFields);
        public bool get_PreviewMode() => Flag("PreviewMode");
        public void set_PreviewMode(bool pPreview) => Set("PreviewMode", pPreview);
        public void Resize(int nType, int Width, int Height) => Screen("Resize", nType, Width, Height);
        public void Draw() => Screen("Draw");
        public void Print() => Screen("Print");
        public int get_CGraphHandle() => window;

        public void EditAdvancedProperties() => Screen("EditAdvancedProperties");

        public void Reset() {
            foreach (var key in settings.Keys.Where(key => key.StartsWith("Color")).ToList())
                settings.Remove(key);
        }
        public esriDataGraphColorEnum get_ColorEnum(int index) => settings.TryGetValue("Color" + index, out var color)
            ? (esriDataGraphColorEnum)Enum.Parse(typeof(esriDataGraphColorEnum), color) : esriDataGraphColorEnum.esriDataGraphColorAuto;
        public void set_ColorEnum(int index, esriDataGraphColorEnum pColor) => Set("Color" + index, pColor);

        public void GetClassID(out Guid pClassID) => pClassID = ClassId;
        /// <summary>
        /// IsDirty does nothing in this stub, whereas IPersistStream.IsDirty reports whether the
        /// object has changed since it was last saved.
        /// </summary>
        public void IsDirty() { }
        public void Load(IStream pstm) {
            var length = new byte[4];
            pstm.Read(length, 4, out _);
            var text = new byte[BitConverter.ToInt32(length, 0)];
            pstm.Read(text, (uint)text.Length, out _);
            Restore(Encoding.UTF8.GetString(text));
        }
        /// <summary>
        /// fClearDirty is ignored here; under IPersistStream it tells Save whether to clear the
        /// object's dirty flag once the save is done.
        /// </summary>
        public void Save(IStream pstm, int fClearDirty) {
            var text = Encoding.UTF8.GetBytes(Text());
            pstm.Write(BitConverter.GetBytes(text.Length), 4, out _);
            pstm.Write(text, (uint)text.Length, out _);
        }
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize) =>
            pcbSize = new _ULARGE_INTEGER { QuadPart = (ulong)(4 + Encoding.UTF8.GetByteCount(Text())) };

        public IClone Clone() {
            var copy = (Chart)Activator.CreateInstance(GetType());
            copy.Assign(this);
            return copy;
        }
        public void Assign(IClone src) {
            var source = (Chart)src;
            Restore(source.Text());
            table = source.table;
        }
        public bool IsEqual(IClone other) => other is Chart chart && chart.Text() == Text();
        public bool IsIdentical(IClone other) => other == this;
    }
}
