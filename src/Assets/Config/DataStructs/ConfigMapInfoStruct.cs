/*
 * Map config record holding spawn and respawn coordinates, the Unity scene to load, camera setup
 * and per-map behaviour flags stored as integers.
 */
using System;

public class ConfigMapInfoStruct
{
    public int map_id;
    public int type;
    public int sub_type;
    public string map_name;
    public float born_pos_x;
    public float born_pos_y;
    public float born_pos_z;
    public float relive_pos_x;
    public float relive_pos_y;
    public float relive_pos_z;
    public int born_direction;
    public string unity_scene;
    public string scene_effect;
    public int enter_min_level;
    /// <summary>
    /// Jagged array with one inner float array per monster point, so inner arrays may differ in
    /// length.
    /// </summary>
    public float[][] monster_points;
    public int clipping_plane;
    public string scene_hang;
    /// <summary>
    /// hang_type and is_auto_pick start at 1, while the other integer flags start at 0.
    /// </summary>
    public Int32 hang_type = 1;
    public Int32 is_auto_pick = 1;

    public Int32 is_mirror;
    public Int32 scene_camera_type;
    public Int32 first_enter_camera;
    public float[] camera_params;
    public Int32 is_monster_disabled;

    public Int32 no_delay_close;
    public Int32 same_faction_fight_word;//相同阵营之间是否显示战斗相关字，针对门派竞技
    //特殊场景，显示玩家上面信息（名字，称号，职位）
    public Int32 special_scene_show_player_info;
}
