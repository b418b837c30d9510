/*
 * Holds Inspector-tuned game settings: tile color assets, board column count and row limit, and a
 * starting target score with its increment.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace ColorLift
{
    public class ColorLiftSettings : SingletonScriptableObject<ColorLiftSettings>
    {
        [Header("Tile Colors Config")] [SerializeField, InlineEditor]
        public TileColorAsset[] tileColors = null!;

        /// <summary>
        /// Range only limits the Inspector slider; values set from code are not clamped.
        /// </summary>
        [Header("Board Size Config")]
        [Range(1, 20)]
        public uint numColumns = 5;

        [Range(5, 20)]
        public uint maxRows = 7;

        [Header("Level Score Config")]
        public uint startingTargetScore = 25;
        public uint targetScoreIncrement = 5;
    }
}
