/*
 * Chooses which axes carry tick marks: none at zero, both X and Y, or only one of them.
 */
namespace ESRI.ArcGIS.CartoUI
{
	
	[System.Runtime.InteropServices.Guid("771AD864-B31E-4fe4-A89D-7BE8F8533AAD")]
	public enum esriDataGraphTicksEnum
	{
		esriDataGraphTicksOff = 0,
		esriDataGraphTicksXY = 1,
		esriDataGraphTicksX = 2,
		esriDataGraphTicksY = 3
	}
}
