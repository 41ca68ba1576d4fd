/*
 * Names twelve marker symbol shapes as consecutive integers from zero to eleven, with a fixed Guid
 * for COM interop.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("52CE2572-71E7-4b7e-9DF4-FD9904D836A2")]
	public enum esriDataGraphTSymbolType
	{
		esriDataGraphTSymbolRectangle = 0,
		esriDataGraphTSymbolCircle = 1,
		esriDataGraphTSymbolTriangle = 2,
		esriDataGraphTSymbolDownTriangle = 3,
		esriDataGraphTSymbolCross = 4,
		esriDataGraphTSymbolDiagCross = 5,
		esriDataGraphTSymbolStar = 6,
		esriDataGraphTSymbolDiamond = 7,
		esriDataGraphTSymbolSmallDot = 8,
		/// <summary>
		/// Nothing names the absence of a marker, and the left and right triangles follow it at ten
		/// and eleven.
		/// </summary>
		esriDataGraphTSymbolNothing = 9,
		esriDataGraphTSymbolLeftTriangle = 10,
		esriDataGraphTSymbolRightTriangle = 11
	}
}
