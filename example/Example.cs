/*
 * Makes one tile per "x,y" command-line argument under a new DebugTileGroup, sorts them into
 * columns and prints each column's tile names in order.
 */
#:project ../src/ColorLift.csproj
#:property InvariantGlobalization=true
using ColorLift;
using UnityEngine;

ScriptableObject.CreateInstance<ColorLiftSettings>();
var group = new GameObject("group").AddComponent<DebugTileGroup>();
foreach (var arg in args)
{
    // InvariantGlobalization makes float.Parse expect a period as the decimal separator.
    var xy = arg.Split(',').Select(float.Parse).ToArray();
    var tile = new GameObject(arg);
    tile.transform.position = new Vector3 { x = xy[0], y = xy[1] };
    tile.transform.SetParent(group.transform);
}
var columns = group.FillDebugColumns();
for (int i = 0; i < columns.Length; i++)
{
    Console.WriteLine($"column {i}:" + string.Concat(columns[i].tiles.Select(t => " " + t.name)));
}
