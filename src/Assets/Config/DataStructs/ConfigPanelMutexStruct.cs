/*
 * Plain data record holding two string arrays, show_hide and hide_hide.
 */
using System;

public class ConfigPanelMutexStruct
{
    public String[] show_hide;
    public String[] hide_hide;
}
