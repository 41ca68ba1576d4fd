/*
 * Each color type is a single bit (1, 2, 4, 8), so every value has exactly one distinct bit set.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("9882AAE1-F59F-4754-A4C6-CEDD3622D4A1")]
	public enum esriGraphColorType
	{
		esriGraphColorMatch = 1,
		esriGraphColorPalette = 2,
		esriGraphColorCustomAll = 4,
		esriGraphColorCustomEach = 8
	}
}
