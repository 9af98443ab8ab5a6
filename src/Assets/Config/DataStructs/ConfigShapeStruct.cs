/*
 * Plain data record pairing an unsigned 64-bit id with a shape model string.
 */
using System;

public class ConfigShapeStruct
{
    public ulong id;
    public String shape_model;
}
