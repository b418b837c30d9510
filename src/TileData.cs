/*
 * Declares an empty MonoBehaviour component with no fields or behavior of its own.
 */
using UnityEngine;

namespace ColorLift
{
    public class TileData : MonoBehaviour { }
}
