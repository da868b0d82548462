using UnityEngine;

// The menu scenes 0-3, built from the game's scripts and blank placeholders (see host.md).
static class Menus
{
    public static void Menu() { }
    public static void CreateCharacter() { }
    public static void HeroHouse() { }
    public static void Loading() { }
}
