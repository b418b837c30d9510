/*
 * Collects the child tiles placed under this object into one list per board column and sorts each
 * list by height, returning the array it also keeps in columns. MatchedTileInfo carries a matched
 * tile together with its column, its position in that column and the size of its match.
 */
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;

namespace ColorLift
{
    [ExecuteInEditMode]
    public class DebugTileGroup : MonoBehaviour
    {
        [TextArea]
        public string bugDescription;
        public TileColumn[] columns;
        public TileColorAsset newRowColor;

        [SerializeField]
        private GameObject tilePrefab;


        public TileColumn[] FillDebugColumns()
        {
            uint colsCount = SingletonScriptableObject<ColorLiftSettings>.Instance.numColumns;
            columns = new TileColumn[colsCount];

            foreach (Transform tileT in transform)
            {
                // Maps world x to a column centred on zero: with 5 columns, x = -2 gives index 0
                // and x = 2 gives index 4. Children must sit near whole x values inside that
                // range.
                int colIndex = Mathf.RoundToInt(tileT.position.x) + Mathf.FloorToInt(colsCount * 0.5f);
                // The list for a column is created when its first tile arrives.
                var col = columns[colIndex].tiles ?? new List<GameObject>();
                col.Add(tileT.gameObject);
                columns[colIndex].tiles = col;
            }

            for (int i = 0; i < columns.Length; i++)
            {
                var col = columns[i];
                // Columns that received no children get an empty list rather than null.
                if (col.tiles == null)
                {
                    col.tiles = new List<GameObject>();
                    columns[i] = col;
                }
                if (col.tiles.Count > 0)
                {
                    // Ascending y puts the lowest tile at index 0.
                    col.tiles.Sort((t1, t2) => t1.transform.position.y.CompareTo(t2.transform.position.y));
                }
            }

            return columns;
        }
    }

    /// <summary>
    /// Contains information about a tile that was matched by the player.
    /// </summary>
    public class MatchedTileInfo
    {
        public TileData tile;
        public TileColumn parentColumn;
        public int indexInColumn;
        public int tilesInMatch;

        /// <summary>
        /// A match counts 3 tiles unless a size is given.
        /// </summary>
        public MatchedTileInfo(TileData tile, TileColumn parentColumn, int indexInColumn, int tilesInMatch = 3)
        {
            this.tile = tile;
            this.parentColumn = parentColumn;
            this.indexInColumn = indexInColumn;
            this.tilesInMatch = tilesInMatch;
        }
    }
}
