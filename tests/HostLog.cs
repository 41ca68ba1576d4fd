using System.IO;

// Starts the host stand-in once and collects its screen lines for the tests.
static class HostLog {
    static readonly StringWriter writer = new StringWriter();

    static HostLog() {
        Host.Runtime.Start();
        Host.Runtime.Log = writer;
    }

    public static string Take() {
        var text = writer.ToString();
        writer.GetStringBuilder().Clear();
        return text;
    }
}
