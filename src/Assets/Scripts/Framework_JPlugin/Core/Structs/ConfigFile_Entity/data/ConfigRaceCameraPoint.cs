/*
 * Race camera spot read from config; Init unpacks its values, and the two helpers measure the spot
 * against the master role.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ConfigRaceCameraPoint
{
    public int id;
    public List<Single[]> position_eulerAngles;
    public Vector3 position;
    public Quaternion rotation;

    public void Init()
    {
        // Entry 0 is the x, y, z position and entry 1 is Euler angles in degrees; each needs three
        // values.
        Single[] pos = position_eulerAngles[0];
        position = new Vector3(pos[0], pos[1], pos[2]);

        pos = position_eulerAngles[1];
        rotation = Quaternion.Euler(pos[0], pos[1], pos[2]);
    }

    public float DistanceToMaster()
    {
        return Vector3.Distance(position, Singleton<RoleManager>.Instance.master.position);
    }

    /// <summary>
    /// Cosine of the angle between the master's forward and the direction to this point: 1 straight
    /// ahead, 0 beside, -1 behind.
    /// </summary>
    public float DotFromMaster()
    {
        Vector3 vec = position - Singleton<RoleManager>.Instance.master.position;
        return Vector3.Dot(Singleton<RoleManager>.Instance.master.transform.forward, vec.normalized);
    }
}
