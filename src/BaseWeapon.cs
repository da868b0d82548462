using UnityEngine;

/// <summary>
/// A sword or a staff.
/// </summary>
[System.Serializable]
public class BaseWeapon : BaseStatItem
{
}
