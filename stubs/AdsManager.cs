// Stand-in for the ad service: prints the ad it would show or remove.
using System;

public class AdsManager
{
	public static AdsManager Instance = new ();
	public void DestroyNativeLargeTopLeft () => Console.WriteLine ("ad: remove top left");
	public void DestroyNativeLargeTopRight () => Console.WriteLine ("ad: remove top right");
	public void ShowHeyzappadd () => Console.WriteLine ("ad: show Heyzap");
	public void ShownativeaddLargeTopRight () => Console.WriteLine ("ad: show top right");
}
