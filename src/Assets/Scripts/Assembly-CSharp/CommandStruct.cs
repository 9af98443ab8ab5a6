/*
 * Describes one movement command and precomputes its waypoints. The static constructor reads every
 * teleporter record into a map graph and a position table keyed by "src->dst". A command whose
 * target is on another map asks the graph for a path of map ids. Each hop becomes that
 * teleporter's position, and the list ends with the target position. Callers then take the
 * waypoints one at a time through NextPos.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[XLua.LuaCallCSharp]
public class CommandStruct
{
    static Dictionary<String, Vector3> teleporterDict = new Dictionary<String, Vector3>();
    static GraphUtil graph = new GraphUtil();
    static System.Action<string, ConfigTeleporterStruct> jp;

    static CommandStruct()
    {
        ConfigUtil.GetTable<ConfigTeleporterStruct>().ForEach<string, ConfigTeleporterStruct>(InitTeleporterInfo);
    }


    public String type;
    public String param;
    public bool immediate = true;

    uint mapID;
    Vector3 finishPos;
    List<Vector3> path;
    Vector3 currentPos;

    public CommandStruct(string type, uint mapID, Vector3 finishPos, String param = null)
    {
        this.type = type;
        this.param = param;
        this.mapID = mapID;
        this.finishPos = finishPos;
        path = new List<Vector3>();
        if (Global.mapID == mapID)//同一地图下，直接加入路径
        {
            path.Add(finishPos);
        }
        else
        {
            graph.Unweighted(Global.mapID.ToString());
            // For a returned path ["1001","1002"], the waypoints are the 1001->1002 teleporter
            // position, then finishPos; a null path leaves the list empty, so HasNextPos is false.
            string[] bfs_path = graph.GetPath(mapID.ToString());
            if (bfs_path != null)
            {
                for (int index = 0; index < bfs_path.Length; index++)
                {
                    if (index == (bfs_path.Length - 1))
                    {
                        path.Add(finishPos);
                    }
                    else
                    {
                        // Throws KeyNotFoundException when two consecutive map ids have no
                        // teleporter record between them.
                        path.Add(teleporterDict[GetKey(bfs_path[index], bfs_path[index + 1])]);
                    }
                }
            }
        }
    }

    static void InitTeleporterInfo(string id, ConfigTeleporterStruct teleporter)
    {
        graph.AddEdge(teleporter.src_map_id.ToString(), teleporter.dst_map_id.ToString());
        // Config y becomes Unity z and config z becomes Unity y; a second record for the same
        // source and destination makes Add throw inside the static constructor.
        teleporterDict.Add(GetKey(teleporter.src_map_id.ToString(), teleporter.dst_map_id.ToString()), new Vector3(teleporter.src_pos_x, teleporter.src_pos_z, teleporter.src_pos_y));
    }

    static string GetKey(string src_map_id, string dst_map_id)
    {
        return src_map_id + "->" + dst_map_id;
    }

    /// <summary>
    /// Ignores param and immediate; Vector3 != uses Unity's approximate comparison, so nearly equal
    /// targets count as equal.
    /// </summary>
    public bool IsEqual(CommandStruct command)
    {
        if (command.type != type)
        {
            return false;
        }
        if (command.mapID != mapID)
        {
            return false;
        }
        if (command.finishPos != finishPos)
        {
            return false;
        }
        return true;
    }

    public bool HasNextPos
    {
        get { return path.Count > 0; }
    }

    public Vector3 CurrentPos
    {
        get { return currentPos; }
    }

    public Vector3 FinishPos
    {
        get { return finishPos; }
    }
    public uint FinishMapID
    {
        get { return mapID; }
    }

    /// <summary>
    /// Each read consumes a waypoint. Once the player is on the target map, the getter returns
    /// finishPos and drops the rest; when the list is empty, it returns MathU.MAX_VECTOR3 and also
    /// stores it as CurrentPos.
    /// </summary>
    public Vector3 NextPos
    {
        get
        {
            if (path.Count > 0)
            {
                if (Global.mapID == mapID)
                {
                    currentPos = finishPos;
                    path.Clear();
                }
                else
                {
                    currentPos = path[0];
                    path.RemoveAt(0);
                }
                return currentPos;
            }
            return currentPos = MathU.MAX_VECTOR3;
        }
    }

    /// <summary>
    /// Pushes a waypoint to the front so the next NextPos returns it, except when the player is
    /// already on the target map, where finishPos is returned instead.
    /// </summary>
    public void Replace(Vector3 vec)
    {
        path.Insert(0, vec);
    }
}
