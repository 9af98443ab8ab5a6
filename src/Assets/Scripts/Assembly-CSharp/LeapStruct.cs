/*
 * Jump config record whose start and end point arrays are turned into cached Vector3 positions by
 * Init.
 */
using System;
using UnityEngine;

public class LeapStruct
{

    public Int32 id;
    public String unity_scene;
    public Single[] start_point;
    public Single[] end_point;
    public Int32 jump_action_type;
    public Single seconds;
    public Single volley_seconds;
    public Int32 next_id;
    public String start_jump_effect;


    private Vector3 _startPos;
    public Vector3 startPos
    {
        get
        {
            return _startPos;
        }
    }

    private bool isInit = false;
    private Vector3 _endPos;
    public Vector3 endPos
    {
        get
        {
            return _endPos;
        }
    }

    /// <summary>
    /// startPos and endPos stay zero until Init runs; both arrays need at least three entries, and
    /// later calls do nothing, so later changes to the arrays are ignored.
    /// </summary>
    public void Init()
    {
        if (!isInit)
        {
            _startPos = new Vector3(start_point[0], start_point[1], start_point[2]);
            _endPos = new Vector3(end_point[0], end_point[1], end_point[2]);
            isInit = true;
        }
    }
}
