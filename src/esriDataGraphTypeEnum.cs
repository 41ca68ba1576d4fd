/*
 * Names graph types with values spaced in steps of twenty, from zero up to 180, with a fixed COM
 * Guid.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("222290E3-e49f-11d3-a665-0008c7df88db")]
	public enum esriDataGraphTypeEnum
	{
		/// <summary>
		/// Zero stands for a type that is none of the listed kinds.
		/// </summary>
		esriDataGraphTypeUnknown = 0,
		esriDataGraphTypeArea = 20,
		esriDataGraphTypeBar = 40,
		esriDataGraphTypeColumn = 60,
		esriDataGraphTypeLine = 80,
		esriDataGraphTypePie = 100,
		esriDataGraphTypeScatter = 120,
		esriDataGraphTypeBubble = 140,
		esriDataGraphTypePolar = 160,
		esriDataGraphTypeHighLowClose = 180
	}
}
