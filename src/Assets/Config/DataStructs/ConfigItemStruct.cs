/*
 * Item config record whose field initializers pre-fill one sample item, so every new instance,
 * ConfigDropStruct included, starts with those values.
 */
using System;

public class ConfigItemStruct
{
    public Int32 bind_type;
    public Int32 require_rc_level;
    public Int32 require_vip_level;
    public Int32 requrie_career;
    public Int32 sell_flag;
    public Int32 sell_price;

    public String description = "铜币，用于游戏内功能图标显示";
    /// <summary>
    /// Holds Unity rich-text markup: underline and colour tags wrapping a url tag around the link
    /// text.
    /// </summary>
    public String get_way = "<u><color=80ff80ff><url=gotoPos(0,0,0)>获取途径xx</url></color></u>";
    public Int32 icon_id = 30030001;
    public Int32 item_id = 300300001;
    public Int32 model_id = 30030001;
    public Int32 main_class = 3;
    public Int32 max_count = 1;
    public Int32 max_use_count = 1;
    public String name = "铜币";
    public Int32 quality = 2;
    public Int32 require_level = 1;
    public Int32 sub_class = 3;
}
