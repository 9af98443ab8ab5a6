/*
 * Holds one monster's config values as public fields, with no logic of its own.
 */
using System;

public class ConfigMonsterStruct
{
    public Int32 id;
    public String model_id;
    public Int32 type;
    public Int32 sub_type;
    public String monster_name;
    public int level;
    public float move_speed;
    public int hp;
    public float model_size;
    public int boss_flag;
    public int relive_interval;
    public int monster_type;
    public String[] sound;

    /// <summary>
    /// Int32, Single and String are the same types as int, float and string; only the spelling
    /// differs.
    /// </summary>
    public Int32 cameraAnimation;
    public Single animation_second;
    public String[] boss_art_images;
    public Int32 story_fov;
    public Single camera_transit_second;
    public Int32 force_rotation;
    public String story_ani_effect;

    public String born_effect;
    public String dead_effect;
    public Int32 is_drop_effect;
    public Int32 is_friendly;
}
