/*
 * Each frame while gameState is 0, ranks the player against opponent distances held in
 * Constant_Init. In every state, it then moves five marker textures up in proportion to the
 * distance each has covered. Slots 0 to 3 are opponents and slot 4 is the player.
 */
using System;

[Serializable]
public class positiontracker : UnityEngine.MonoBehaviour
{
	
	// Use this for initialization
	public virtual void  Start ()
	{
		
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		if (Constant_Init.gameState == 0)
		{
			// Starts at last place and moves up once for each opponent strictly behind. Ties are
			// skipped, so a tied opponent counts as ahead. With 5 cars, opponents at 10, 30, 20,
			// 50 and the player at 25, place ends at 3.
			int place = Constant_Init.noOfCars;
			
			for (int x = 0; x < Constant_Init.cPlayerDistanceCrossed.Length; x++)
			{
				if (Constant_Init.cPlayerDistanceCrossed[x] == Constant_Init.playerDistanceCrossed)
				{
					continue;
				}
				
				if (!(Constant_Init.cPlayerDistanceCrossed[x] >= Constant_Init.playerDistanceCrossed))
					place--;
			}
			Constant_Init.playerPosition = place;
		}
	
		
		
		// Distances are cast to int before mapping.
		updatePositionTraker(0, (int) Constant_Init.cPlayerDistanceCrossed[0]);
		updatePositionTraker(1, (int) Constant_Init.cPlayerDistanceCrossed[1]);
		updatePositionTraker(2, (int) Constant_Init.cPlayerDistanceCrossed[2]);
		updatePositionTraker(3, (int) Constant_Init.cPlayerDistanceCrossed[3]);
		updatePositionTraker(4, (int) Constant_Init.playerDistanceCrossed);
	}
	

	public UnityEngine.GUITexture[] CarColor;
	

	public positiontracker()
    {
        CarColor = new UnityEngine.GUITexture[5];
	}
	public virtual void  updatePositionTraker(object carNumber, int checkpointCrossed)
	{
        // Returns before the division when track length is unset.
        if (Constant_Init.TotalTrackLength == 0) return;
		// Integer math scales distance over all laps onto the bar length. With length 200,
		// distance 150 and 3 laps of 100, the result is 100, so y becomes 107.
		int curNormLength = Constant_Init.positiontrackerlength * checkpointCrossed / (Constant_Init.noOfLaps * Constant_Init.TotalTrackLength);
		int curBottomEdge = curNormLength + 7;
		UnityEngine.Rect inset = CarColor[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(carNumber)].pixelInset;
		inset.y = curBottomEdge;
		CarColor[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(carNumber)].pixelInset = inset;
	}
	
	public virtual void  Main()
    {
	}
}
