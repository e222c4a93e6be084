/*
 * Bit values for node object state. Each is a distinct power of two from 1 to 32768, so flags
 * combine by OR. SummaryTempSearchFlags adds FlagForTempDataClear, ExcludeFromSearch and
 * IsInOpenList, giving 512 + 1024 + 2048 = 3584.
 */
using System;

public static class Flags{

	//NodeObject properties
	
	public const int IsPipePath = 1;
	public const int IsSubNode = 2;
	public const int IsAltNode = 4;
	public const int IsActivePreview = 8;
	public const int IsVisible = 16;
	public const int IsBuildingObstructed = 32;
	public const int IsOutOfBounds = 64;
	public const int IsQueuedForReassess = 128;
	public const int FlagForPing = 256;
	public const int FlagForTempDataClear = 512;
	public const int ExcludeFromSearch = 1024;
	public const int IsInOpenList = 2048;
	public const int HasSensors = 4096;
	public const int PreloadMetadata = 8192;
	public const int FlagWaterRoute = 16384;
	public const int FlagIsFromPool = 32768;
    //we have to build a list of our temporary flags to reset them
    public const int SummaryTempSearchFlags = FlagForTempDataClear + ExcludeFromSearch + IsInOpenList;

}
