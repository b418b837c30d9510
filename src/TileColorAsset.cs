/*
 * Declares an empty ScriptableObject subclass with no fields or behavior of its own.
 */
using UnityEngine;

namespace ColorLift
{
    public class TileColorAsset : ScriptableObject { }
}
