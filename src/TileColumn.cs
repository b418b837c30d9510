/*
 * Serializable struct holding one column's tile GameObjects; its list is null until assigned.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ColorLift
{
    [System.Serializable]
    public struct TileColumn
    {
        public List<GameObject> tiles;
    }
}
