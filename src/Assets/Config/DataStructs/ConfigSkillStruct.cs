/*
 * Holds one skill's config values as public fields, including timing, range, targeting and effect
 * settings.
 */
using System;

public class ConfigSkillStruct
{
    public Int32 action_play_time;
    public Int32 allow_next_time;
    public Single cast_range;
    public int cd_time;
    public Int32 level;
    public String name;
    /// <summary>
    /// sound starts as an empty string, so it is not null unless null is assigned later.
    /// </summary>
    public String sound = string.Empty;
    public Int32 need_career;
    public Int32 skill_id;
    public Int32 type;
    public UInt32 ui_pos;

    public int action_type;
    public int no_target_cast;
    public int fill_target_type;
    public float[] fill_target_params;
    public int max_target;
    public float[][] shake_info;
    public string effect_name;
    public int effect_time;
    public int xuli_time;
    public int is_offset;
    public string skill_effect_guadian;
}
