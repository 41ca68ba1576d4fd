/*
 * Names three tick mark styles as the integers zero to two, with a fixed COM Guid.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("DB891A8A-4C0D-4f89-9F33-C6B4C720BC1C")]
	public enum esriDataGraphTickStyleEnum
	{
		esriDataGraphTickStyleThrough = 0,
		esriDataGraphTickStyleInside = 1,
		esriDataGraphTicksStyleOutside = 2
	}
}
