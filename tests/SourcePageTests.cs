/*
 * Checks that the data source page extension writes the layer's name and the passed number to the
 * host log, and that a null layer throws.
 */
using System;
using ESRI.ArcGIS.CartoUI;
using Xunit;

public class SourcePageTests {
    public SourcePageTests() => HostLog.Take();

    [Fact]
    public void ShowsTheLayersSourcePage() {
        new CFDataSourcePageExtensionClass().ShowDialog(new Host.FeatureLayer("Parcels"), 4242);
        Assert.Equal("ShowDialog 'Parcels' 4242" + Environment.NewLine, HostLog.Take());
    }

    [Fact]
    public void ANullLayerFails() {
        Assert.ThrowsAny<Exception>(() => new CFDataSourcePageExtensionClass().ShowDialog(null, 4242));
    }
}
