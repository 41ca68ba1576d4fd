// Stand-in for the host's start: Start registers the managed factory with ole32.c, which answers
// CoCreateInstance for the library's coclasses; Log takes the lines a screen would show.
using System;
using System.IO;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.CartoUI;

namespace Host {
    public static class Runtime {
        const int ClassNotRegistered = unchecked((int)0x80040154);
        static TextWriter log;
        static Factory factory;

        delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        [DllImport("ole32")]
        static extern void RegisterFactory(Factory factory);

        public static TextWriter Log { get => log ?? Console.Out; set => log = value; }

        public static void Start() {
            factory = Create;
            RegisterFactory(factory);
        }

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv) {
            ppv = IntPtr.Zero;
            object standIn = clsid == typeof(DataGraphClass).GUID ? new Chart()
                : clsid == typeof(DataGraphElementClass).GUID ? new Element()
                : clsid == typeof(CFDataSourcePageExtensionClass).GUID ? new SourcePage() : (object)null;
            if (standIn == null)
                return ClassNotRegistered;
            IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
            try {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            } finally {
                Marshal.Release(unknown);
            }
        }
    }
}
