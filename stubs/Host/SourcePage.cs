// Stand-in for the host's data source page of a feature layer, behind CFDataSourcePageExtensionClass:
// no dialog is shown; ShowDialog writes one Log line with the layer's name and the parent window.
// Also a feature layer that has only its name.
using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;

namespace Host {
    public class SourcePage : IFeatureLayerSourcePageExtension {
        public void ShowDialog(IFeatureLayer pLayer, int parentHWnd) {
            if (pLayer == null)
                throw new ArgumentNullException(nameof(pLayer));
            Runtime.Log.WriteLine($"ShowDialog '{pLayer.Name}' {parentHWnd}");
        }
    }

    public class FeatureLayer : IFeatureLayer {
        public FeatureLayer(string name) => Name = name;

        public string Name { get; }
    }
}
