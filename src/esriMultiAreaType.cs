/*
 * Names three multi-area layouts as the integers zero to two, with a fixed COM Guid.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("4823B75C-A494-4dc1-A79B-A912443BDDFB")]
	public enum esriMultiAreaType
	{
		esriNoneMultiArea = 0,
		esriStackedMultiArea = 1,
		esriStacked100MultiArea = 2
	}
}
