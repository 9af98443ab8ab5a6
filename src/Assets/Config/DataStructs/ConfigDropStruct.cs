/*
 * Drop config record that adds a resource name and a loot type and id to the inherited item
 * fields.
 */
using System;

public class ConfigDropStruct: ConfigItemStruct
{
    public Int32 id;
    public String res_name;
    public Int32 loot_type;
    public Int32 loot_id;
}
