/*
 * Karting track node from config, with a check for whether a world position lies near it.
 */
using UnityEngine;
public class KartingNodeStruct
{
    public int config_id;

    public int node_type;
    public int node_index;

    public float pos_x;
    public float pos_y;
    public float rot_y;

    /// <summary>
    /// pos_y is compared with the world z axis and height is ignored, so the test area is a 2x2
    /// square: (0.9, 5, -0.9) counts as close to a node at (0, 0).
    /// </summary>
    public bool IsClose(Vector3 vec)
    {
        if (Mathf.Abs(vec.x - pos_x) < 1 && Mathf.Abs(vec.z - pos_y) < 1)
        {
            return true;
        }
        return false;
    }
}
