/*
 * Preload config record whose three getters each turn one comma-separated string field into a new
 * list of names.
 */
using System;
using System.Collections.Generic;

public class PreLoadStruct
{
    public int config_id;
    public int level;
    public int taskId;
    public string panels;
    public int resType;
    public string bundles;
    public string effects;
    public int prelLoadType;

    /// <summary>
    /// Null or empty panels gives an empty list; empty segments are skipped but spaces are kept, so
    /// "a,,b," yields [a, b] and "a, b" yields [a, " b"].
    /// </summary>
    public List<string> GetPanelRess()
    {
        List<string> panelRess = new List<string>();
        if (!string.IsNullOrEmpty(panels))
        {
            string[] panelNameArray = panels.Split(',');
            int num = panelNameArray.Length;
            for (int i = 0; i < num; i++)
            {
                string panelName = panelNameArray[i];
                if (!string.IsNullOrEmpty(panelName))
                {
                    panelRess.Add(panelName);
                }
            }
        }
        return panelRess;
    }

    /// <summary>
    /// Same splitting rules as GetPanelRess, applied to bundles.
    /// </summary>
    public List<string> GetBundleRess()
    {
        List<string> bundleRess = new List<string>();
        if (!string.IsNullOrEmpty(bundles))
        {
            string[] bundleArray = bundles.Split(',');
            int num = bundleArray.Length;
            for (int i = 0; i < num; i++)
            {
                string bundle = bundleArray[i];
                if (!string.IsNullOrEmpty(bundle))
                {
                    bundleRess.Add(bundle);
                }
            }
        }
        return bundleRess;
    }

    /// <summary>
    /// Same splitting rules as GetPanelRess, applied to effects.
    /// </summary>
    public List<string> GetEffectRess()
    {
        List<string> effectRess = new List<string>();
        if (!string.IsNullOrEmpty(effects))
        {
            string[] effectArray = effects.Split(',');
            int num = effectArray.Length;
            for (int i = 0; i < num; i++)
            {
                string effect = effectArray[i];
                if (!string.IsNullOrEmpty(effect))
                {
                    effectRess.Add(effect);
                }
            }
        }
        return effectRess;
    }
}
