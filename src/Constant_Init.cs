using System;

// The race state shared by the game's scripts; the rest of the game sets what it measures.
[Serializable]
public class Constant_Init
{
	public static int gameState;	// 0 while the race runs
	public static int noOfCars = 5;	// four opponents and the player
	public static float[] cPlayerDistanceCrossed = new float[4];
	public static float playerDistanceCrossed;
	public static int playerPosition;
	public static int TotalTrackLength;
	public static int positiontrackerlength;
	public static int noOfLaps;
}
