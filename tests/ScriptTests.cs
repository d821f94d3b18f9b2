/*
 * Drives each game script by calling its engine messages directly, then checks what it changed:
 * the button inset, the leaderboard call count, the destroy and keep flags, or the player's place
 * and the marker heights. Engine.Load gives each script the object and texture the engine would
 * attach, with the inset the test picks. Because the scripts keep state in statics, tests that
 * read statics reset them first.
 */
using UnityEngine;
using Xunit;

// Each class owns one piece of static state, so classes run in parallel without racing.
static class Engine
{
	// Creates the script on its object as the engine does from a scene.
	public static T Load<T>(Rect inset) where T : MonoBehaviour, new()
	{
		return new T { gameObject = new GameObject(), guiTexture = new GUITexture { texture = new Texture2D(), pixelInset = inset } };
	}
}

public class ButtonPressTests
{
	[Fact]
	public void PressShrinksAboutCentreAndReleaseOrExitRestores()
	{
		var button = Engine.Load<ButtonPress>(new Rect(10, 20, 100, 40));
		button.Start();
		button.OnMouseDown();
		// Each press takes 5.5% of the Start size off width and height around the centre: 100 by
		// 40 becomes 94.5 by 37.8, with x 10 + 2.75 and y 20 + 1.1; the second press takes the
		// same 5.5 and 2.2 again.
		Assert.Equal("12.75 21.1 94.5 37.8", button.guiTexture.pixelInset.ToString());
		button.OnMouseDown();
		Assert.Equal("15.5 22.2 89 35.6", button.guiTexture.pixelInset.ToString());
		// Release and exit both put back the exact inset seen at Start, however many presses came
		// before.
		button.OnMouseUpAsButton();
		Assert.Equal("10 20 100 40", button.guiTexture.pixelInset.ToString());
		button.OnMouseDown();
		button.OnMouseExit();
		Assert.Equal("10 20 100 40", button.guiTexture.pixelInset.ToString());
	}
}

public class GameCenterButtonTests
{
	[Fact]
	public void OnlyReleaseOverItOpensLeaderboards()
	{
		JCBridge.leaderboardsLaunched = 0;
		var button = Engine.Load<GameCenterButton>(new Rect(10, 20, 100, 40));
		button.Start();
		button.OnMouseDown();
		button.OnMouseExit();
		Assert.Equal("10 20 100 40", button.guiTexture.pixelInset.ToString());
		Assert.Equal(0, JCBridge.leaderboardsLaunched);
		button.OnMouseDown();
		button.OnMouseUpAsButton();
		Assert.Equal("10 20 100 40", button.guiTexture.pixelInset.ToString());
		Assert.Equal(1, JCBridge.leaderboardsLaunched);
	}
}

public class LiveScriptTests
{
	[Fact]
	public void FirstCopyIsKeptAndLaterCopyDestroyed()
	{
		// Cleared so that an earlier run in the same process does not make the first copy look
		// like a later one.
		LiveScript.isCreated = false;
		var first = Engine.Load<LiveScript>(new Rect());
		var second = Engine.Load<LiveScript>(new Rect());
		first.Awake();
		second.Awake();
		Assert.True(first.gameObject.keptOnLoad);
		Assert.False(first.gameObject.destroyed);
		Assert.True(second.gameObject.destroyed);
		Assert.False(second.gameObject.keptOnLoad);
	}
}

public class positiontrackerTests
{
	static positiontracker Race(int gameState, int trackLength)
	{
		Constant_Init.gameState = gameState;
		Constant_Init.noOfCars = 5;
		Constant_Init.cPlayerDistanceCrossed = new float[] { 100, 300, 300, 50 };
		Constant_Init.playerDistanceCrossed = 300;
		Constant_Init.playerPosition = 0;
		Constant_Init.positiontrackerlength = 200;
		Constant_Init.noOfLaps = 2;
		Constant_Init.TotalTrackLength = trackLength;
		var tracker = Engine.Load<positiontracker>(new Rect());
		// Every marker starts at y -1, so a marker the tracker leaves alone shows as -1.
		for (int i = 0; i < 5; i++)
			tracker.CarColor[i] = new GUITexture { pixelInset = new Rect(0, -1, 10, 10) };
		tracker.Start();
		tracker.Update();
		return tracker;
	}

	static string Markers(positiontracker tracker)
	{
		return string.Join(" ", System.Array.ConvertAll(tracker.CarColor, car => car.pixelInset.y));
	}

	[Fact]
	public void PlaceCountsTiesAsAheadAndMarkersFollowDistance()
	{
		var tracker = Race(0, 600);
		// Two opponents tie the player's 300 and count as ahead, so the place is 3.
		Assert.Equal(3, Constant_Init.playerPosition);
		Assert.Equal("23 57 57 15 57", Markers(tracker));
	}

	[Fact]
	public void PlaceStaysWhileRaceIsNotRunning()
	{
		Race(1, 600);
		Assert.Equal(0, Constant_Init.playerPosition);
	}

	[Fact]
	public void ZeroTrackLengthLeavesMarkers()
	{
		var tracker = Race(0, 0);
		Assert.Equal(3, Constant_Init.playerPosition);
		Assert.Equal("-1 -1 -1 -1 -1", Markers(tracker));
	}
}
