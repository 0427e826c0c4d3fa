/// <summary>
/// The game's state that outlives a level load; one instance for the whole game.
/// </summary>
public class GameMenager {
	public static readonly GameMenager Instance = new GameMenager ();
	public int points;

	public void Reset () {
		points = 0;
	}

	public void ResetPoints (int value) {
		points = value;
	}
}
