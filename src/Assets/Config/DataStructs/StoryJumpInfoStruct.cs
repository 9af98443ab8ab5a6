/*
 * Plain data record that pairs a glide id and a map id with source and destination coordinates and
 * an effect name.
 */
using System;

public class StoryJumpInfoStruct
{
    public Int32 glide_id;
    public UInt32 map_id;
    public Single src_pos_x;
    public Single src_pos_y;
    public Single src_pos_z;
    public Single dst_pos_x;
    public Single dst_pos_y;
    public Single dst_pos_z;
    public String trans_effect;
}
