using UnityEngine;

/// <summary>
/// A saved game entry for SaveLoad.savedGames.
/// </summary>
[System.Serializable]
public class Game
{
}
