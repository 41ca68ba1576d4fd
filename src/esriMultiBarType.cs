/*
 * Names six multi-bar layouts as the integers zero to five, with a fixed COM Guid.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("7904F37B-A22B-4eea-BBE9-343480711B36")]
	public enum esriMultiBarType
	{
		/// <summary>
		/// Zero is the none case.
		/// </summary>
		esriNoneMultiBar = 0,
		esriSideMultiBar = 1,
		esriStackedMultiBar = 2,
		esriStacked100MultiBar = 3,
		esriSideAllMultiBar = 4,
		esriSelfStackMultiBar = 5
	}
}
