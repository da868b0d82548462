using UnityEngine;

// The level scenes 9 and 12, and the survival level 13 (survival: true).
static class Levels
{
    public static void Level(bool survival) { }
}
