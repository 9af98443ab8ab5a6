/*
 * Builds a directed graph of string nodes from AddEdge calls and answers unweighted shortest-path
 * queries. Unweighted runs a breadth-first search from one source and stores each reached node's
 * predecessor, and GetPath walks those predecessors back to that source. Unweighted must run
 * before GetPath, and each run replaces the previous source's results. The static leap table is
 * separate shared state, read only by the two static helpers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 地图连通图（传送门为边）的无权最短路径，以及跳跃点表。
/// </summary>
public class GraphUtil
{
    public static Dictionary<string, LeapStruct> leapdic = new Dictionary<string, LeapStruct>();

    /// <summary>
    /// Adjacency lists keyed by source node; duplicate edges are kept, which is harmless because
    /// the search skips visited nodes.
    /// </summary>
    Dictionary<string, List<string>> edges = new Dictionary<string, List<string>>();
    Dictionary<string, string> prev = new Dictionary<string, string>();
    string source;

    public void AddEdge(string src, string dst)
    {
        List<string> list;
        if (!edges.TryGetValue(src, out list))
        {
            edges[src] = list = new List<string>();
        }
        list.Add(dst);
    }

    // 从 src 出发广度优先，记录每个点的前驱
    public void Unweighted(string src)
    {
        source = src;
        prev.Clear();
        // The source's predecessor is null, which both marks it as visited and ends GetPath's
        // backward walk.
        prev[src] = null;
        var queue = new Queue<string>();
        queue.Enqueue(src);
        while (queue.Count > 0)
        {
            string v = queue.Dequeue();
            List<string> list;
            if (!edges.TryGetValue(v, out list))
            {
                continue;
            }
            foreach (var w in list)
            {
                // The first visit wins, and in breadth-first order that is a shortest route: with
                // edges A→B, A→C and B→C, C's predecessor is A.
                if (!prev.ContainsKey(w))
                {
                    prev[w] = v;
                    queue.Enqueue(w);
                }
            }
        }
    }

    // 起点到 dst 的路径（含两端），不可达时为 null
    public string[] GetPath(string dst)
    {
        if (source == null || !prev.ContainsKey(dst))
        {
            return null;
        }
        var path = new List<string>();
        // Inserting at index 0 reverses the backward walk so the array starts at the source;
        // GetPath(source) gives just [source].
        for (string v = dst; v != null; v = prev[v])
        {
            path.Insert(0, v);
        }
        return path.ToArray();
    }

    // 沿 next_id 连跳到最后一个跳跃点的终点
    public static Vector3 GetLeapPathEndPos(LeapStruct data)
    {
        LeapStruct next;
        // The walk stops when next_id is not positive, is missing from leapdic, or refers back to
        // the same entry.
        while (data.next_id > 0 && leapdic.TryGetValue(data.next_id.ToString(), out next) && next != data)
        {
            data = next;
        }
        return data.endPos;
    }

    public static LeapStruct GetLeapStructByStartEnd(Vector3 start, Vector3 end)
    {
        foreach (var item in leapdic.Values)
        {
            // Both ends must match through VeryClose; the first match in the dictionary's
            // enumeration order is returned.
            if (item.startPos.VeryClose(start) && item.endPos.VeryClose(end))
            {
                return item;
            }
        }
        return null;
    }
}
