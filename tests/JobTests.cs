/*
 * xUnit checks that the settings singleton resolves, that FillDebugColumns buckets a group's tiles
 * by x and orders each column by y, and that off-board tiles throw.
 */
using System;
using System.Linq;
using ColorLift;
using UnityEngine;
using Xunit;

public class JobTests
{
    static readonly ColorLiftSettings settings;

    static JobTests() => settings = ScriptableObject.CreateInstance<ColorLiftSettings>();

    static DebugTileGroup Group() => new GameObject("group").AddComponent<DebugTileGroup>();

    static GameObject Tile(string name, float x, float y, Transform parent)
    {
        var tile = new GameObject(name);
        tile.transform.position = new Vector3 { x = x, y = y };
        tile.transform.SetParent(parent);
        return tile;
    }

    [Fact]
    public void InstanceIsTheLoadedSettings() => Assert.Same(settings, SingletonScriptableObject<ColorLiftSettings>.Instance);

    [Fact]
    public void FillDebugColumnsSortsDirectChildrenBottomFirst()
    {
        var group = Group();
        var t = group.transform;
        Tile("a", 2, 1, t);
        Tile("b", -2, 3, t);
        // nested is a child of c rather than the group and appears in no expected column, so only
        // the group's direct children are collected.
        Tile("nested", 0, 5, Tile("c", -2, 0, t).transform);
        Tile("d", 0.4f, 0, t);
        Tile("e", 1, -1, t);
        var names = group.FillDebugColumns().Select(c => string.Join(" ", c.tiles.Select(tile => tile.name)));
        // Per these expectations, x + 2 picks the column: 0.4 joins 0 in column 2 and column 1
        // stays empty. In column 0, c (y 0) comes before b (y 3).
        Assert.Equal(new[] { "c b", "", "d", "e", "a" }, names);
    }

    [Fact]
    public void TileOutsideTheBoardThrows()
    {
        var group = Group();
        // With five columns covering x from -2 to 2, x 3 would map to column 5.
        Tile("off", 3, 0, group.transform);
        Assert.Throws<IndexOutOfRangeException>(() => group.FillDebugColumns());
    }

    [Fact]
    public void MatchedTileInfoCarriesAColumnTile()
    {
        var group = Group();
        var tile = Tile("t", 1, 0, group.transform).AddComponent<TileData>();
        var info = new MatchedTileInfo(tile, group.FillDebugColumns()[3], 0);
        Assert.Same(tile.gameObject, info.parentColumn.tiles[0]);
        Assert.Equal(3, info.tilesInMatch);
    }
}
