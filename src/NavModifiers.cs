/// <summary>
/// Bit masks for navigation. Each named modifier is a single distinct bit, and each Cached…Flags
/// value bundles the bits for one kind of surface; PathBlockingFlags groups the gate, water and
/// overhead blocks. The masks are built with +, which matches bitwise OR only because no term
/// repeats; repeating one would carry into another bit. For example, CachedRoadFlags is 4096 + 8192
/// + 65536 + 128 + 256 = 78208, which differs from CachedFootPathFlags (77952) by FastForWheels
/// alone. CachedBasicTerrainFlags and CachedRailFlags hold the same value, and PathBlockingFlags is
/// 8 + 16 + 32 = 56.
/// </summary>
public static class NavModifiers{
    
    //these modify costs
    public const int None						= 0;
    public const int Unwalkable					= (1<<0);  //1
    public const int Difficult					= (1<<2);  //4
    public const int GateBlocked				= (1<<3);  //8
    public const int WaterBlocked				= (1<<4);  //16
    public const int OverheadBlocked			= (1<<5);  //32
    public const int BuildingTop				= (1<<6);  //64
    public const int FastForWorkers				= (1<<7);  //128
    public const int FastForWheels				= (1<<8);  //256
    public const int SlowForWheels				= (1<<9);  //512

    //these only matter for worldnav
    public const int NavCompatibleAutoMover		= (1<<10); //1024
    public const int NavCompatiblePipeItem		= (1<<11); //2048
    public const int NavCompatibleWorker		= (1<<12); //4096
    public const int NavCompatibleWheels		= (1<<13); //8192
    public const int NavCompatibleRailcars		= (1<<14); //16384
    public const int NavCompatibleBoats			= (1<<15); //32768
    public const int NavCompatibleAirship		= (1<<16); //65536

    public const int CachedFootPathFlags		= NavCompatibleWorker 	+ NavCompatibleWheels + NavCompatibleAirship + FastForWorkers;
    public const int CachedRoadFlags          	= NavCompatibleWorker 	+ NavCompatibleWheels + NavCompatibleAirship + FastForWorkers + FastForWheels;
    public const int CachedStairStepFlags		= NavCompatibleWorker 	+ NavCompatibleWheels + FastForWorkers + SlowForWheels;
    public const int CachedChuteFlags			= NavCompatibleAutoMover;
    public const int CachedConveyorBeltFlags	= NavCompatibleAutoMover;
    public const int CachedPipeFlags			= NavCompatiblePipeItem;
    public const int CachedBasicTerrainFlags  	= NavCompatibleWorker 	+ NavCompatibleWheels + NavCompatibleRailcars + NavCompatibleAirship;
    public const int CachedRailFlags			= NavCompatibleWorker 	+ NavCompatibleWheels + NavCompatibleRailcars + NavCompatibleAirship;
    public const int CachedOceanShoreFlags		= NavCompatibleBoats 	+ NavCompatibleWorker + NavCompatibleWheels;
    public const int CachedOceanSurfaceFlags	= NavCompatibleBoats;
    public const int CachedSkyFlags           	= NavCompatibleAirship;
    public const int PathBlockingFlags        	= GateBlocked + WaterBlocked + OverheadBlocked;

}
