/*
 * Banner placements: top or bottom edge, in portrait or landscape orientation.
 */
namespace AppodealAds.Unity.Api
{
	public enum AdPosition
	{
		TopPortrait,
		
		BottomPortrait,
		
		TopLandscape,
		
		BottomLandscape
	}
}
