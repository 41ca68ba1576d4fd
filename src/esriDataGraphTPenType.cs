/*
 * Names eight pen line styles as consecutive integers from zero to seven, with a fixed Guid for
 * COM interop.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("68020AD9-08C2-4C43-A904-8E573C77A6F3")]
	public enum esriDataGraphTPenType
	{
		esriDataGraphTPenSolid = 0,
		esriDataGraphTPenDash = 1,
		esriDataGraphTPenDot = 2,
		esriDataGraphTPenDashDot = 3,
		esriDataGraphTPenDashDotDot = 4,
		esriDataGraphTPenClear = 5,
		esriDataGraphTPenInsideFrame = 6,
		esriDataGraphTPenSmallDots = 7
	}
}
