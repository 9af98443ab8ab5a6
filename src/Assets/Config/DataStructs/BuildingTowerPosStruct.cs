/*
 * Plain data record holding an index and a two-dimensional position, with no behaviour.
 */
using System;

public class BuildingTowerPosStruct
{
    public Int32 pos_index;
    public Single pos_x;
    public Single pos_y;
}
