/*
 * Extends the monster head-up canvas with overlays for players: a multi-line coloured name, a flag
 * sprite chosen by the paodan value, a faction badge, a shield bar, a god-career icon and a couple
 * icon. OnUpdateData drives each pass. It refreshes titleDisable, runs the base update, then runs
 * the per-overlay updates, and places the title and flag sprites last. Child objects under
 * canvasRoot are looked up by name when first needed and cached in fields; OnExit drops those
 * references so the null-checked lookups run again. Icon heights depend on nameLineLen, which
 * UpdateName takes from the rendered name text.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp, Hotfix]
public class CanvasPlayerLogic : CanvasMonsterLogic
{
    /// <summary>
    /// Hash of the name inputs at the last rebuild; UpdateName rebuilds the text only when
    /// GetNameHashCode differs from it.
    /// </summary>
    ulong lastName;
    string pataName;
    /// <summary>
    /// Rank labels split from a comma-separated localized string, loaded once and indexed by the
    /// last digit of playerData.gang minus one.
    /// </summary>
    string[] gangRank;

    Transform flagTransform;
    Transform factionTransform;
    Transform shieldBarTransform;
    Transform shieldBarCurrentTransform;
    /// <summary>
    /// Scale applied to the shield fill; only x changes, and it is set to the shield fraction.
    /// </summary>
    Vector3 shieldBarValue = Vector3.one;
    /// <summary>
    /// Tracks whether UpdateShield has activated the bar, so SetActive is called only when the
    /// state changes.
    /// </summary>
    bool shieldBarVisible;
    SpriteRenderer godCareerRenderer;
    Transform godCareerTransform;
    /// <summary>
    /// Name line count when the god-career icon was last placed; a mismatch with nameLineLen makes
    /// UpdateGodCareer place it again.
    /// </summary>
    int godCareerLineLen = 1;
    /// <summary>
    /// Number of lines in the rendered name, counting the gang, couple and offline lines; it drives
    /// the vertical offsets of the icons.
    /// </summary>
    int nameLineLen = 1;
    ulong curGodCareerLv = 0;
    Transform coupleTransform;
    int curMarryLv;
    /// <summary>
    /// Lines counted up to and including the gang line, so 1 or 2; nameLineLen minus this is the
    /// number of lines below them.
    /// </summary>
    int coupleRows;
    /// <summary>
    /// Holds true when RoleManager.titleDisable is 0 and is passed straight to SetActive, so true
    /// means the title and god-career icon are shown.
    /// </summary>
    bool titleDisable;

    public CanvasPlayerLogic()
    {
        // Registered in handlers so outside callers can hide or show a shield bar that is
        // currently displayed.
        handlers.Add("SetShieldDisabled", SetShieldDisabled);
        SetShieldDisabled(Global.mapID != 9201);
    }

    PlayerStruct playerData
    {
        // Null when the role's data is not a PlayerStruct; the update methods that check it return
        // early in that case.
        get { return role.roleData as PlayerStruct; }
    }

    protected override void OnUpdateData()
    {
        // Refreshed before the base update so every later step in this pass reads the current
        // setting.
        titleDisable = Singleton<RoleManager>.Instance.titleDisable == 0;
        base.OnUpdateData();
        UpdatePaodan();
        UpdateFaction();
        UpdateShield();
        UpdateGodCareer();
        UpdateCouple();

        // Runs last because it reads the flagTransform found by UpdatePaodan and the latest
        // nameLineLen.
        UpdateSpritePositon();
    }

    /// <summary>
    /// Row 0 is for the title, row 1 for a flag with paodan from 1 to 20000, and row 2 for paodan
    /// 20001. Column 0 is a base position; half of column 1 is the spacing added when another
    /// sprite sits below.
    /// </summary>
    static List<Vector3[]> spritePositions = new List<Vector3[]>()
    {
        new Vector3[] { new Vector3(0, 0.6f, 0), new Vector3(0, 0.7f, 0) },
        new Vector3[] { new Vector3(0, 0.5f, 0), new Vector3(0, 0.7f, 0) },
        new Vector3[] { new Vector3(0, 0.6f, 0), new Vector3(0, 0.45f, 0) },
    };

    /// <summary>
    /// Each name line lifts the sprites by 0.2. Example with paodan 20001, a title and 2 name
    /// lines: the offset is 0.4, the flag goes to y 1.0, preOffset becomes 0.175, and the title
    /// goes to 0.6 + 0.35 + 0.175 + 0.4 = 1.525. The range check in the last block excludes 20001,
    /// so that flag is placed only once.
    /// </summary>
    void UpdateSpritePositon()
    {
        Vector3 offsetV = new Vector3(0, 0.2f * nameLineLen, 0);
        Vector3 preOffset = Vector3.zero;
        if (playerData.paodan == 20001 && flagTransform != null)
        {
            flagTransform.localPosition = spritePositions[2][0] + offsetV;
            preOffset = spritePositions[2][1] * 0.5f;
        }
        if (role.roleData.title > 0 && titleRenderer != null)
        {
            if (preOffset == Vector3.zero)
            {
                titleRenderer.transform.localPosition = spritePositions[0][0] + offsetV;
            }
            else
            {
                titleRenderer.transform.localPosition = spritePositions[0][0] + spritePositions[0][1] * 0.5f + preOffset + offsetV;
                preOffset = spritePositions[0][1] * 0.5f;
            }
        }
        if (playerData.paodan > 0 && playerData.paodan < 20001 && flagTransform != null)
        {
            if (preOffset == Vector3.zero)
            {
                flagTransform.localPosition = spritePositions[1][0] + offsetV;
            }
            else
            {
                flagTransform.localPosition = spritePositions[1][0] + spritePositions[1][1] * 0.5f + preOffset + offsetV;
            }
        }
    }

    protected override void UpdateName()
    {
        if (playerData == null)
        {
            return;
        }
        ConfigMapInfoStruct mapConfig = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        // The name is rebuilt only when the hash of its inputs has changed.
        if (lastName != GetNameHashCode())
        {
            coupleRows = 0;
            string name = role.roleData.name;
            // The raw name is coloured first when pkValue is 10 or more, or on map 9301 when the
            // player's faction differs from the master's. The platform prefix and the outer colour
            // below are then wrapped around it.
            if (playerData.pkValue >= 10 || (Global.mapID == 9301 && playerData.factionID != Singleton<RoleManager>.Instance.master.playerData.factionID))
            {
                name = LanguageUtil.GetColor2(name, "FF0000FF");
            }
            // Counts the name line itself.
            coupleRows++;
            if (playerData.platform > 0)
                name = "s" + playerData.platform % 10000 + "·" + name;
            name = LanguageUtil.GetColor2(name, "94F1E7FF");
            if (playerData.gang > 0)
            {
                if (gangRank == null)
                {
                    gangRank = LanguageUtil.Get("GangTip45").Split(',');
                }
                // Example: gang 20000000102 gives 20000000102 / 10 / 1000000 % 10000 = 2000 as the
                // number in the tag and gangRank[1] from the last digit 2. The last digit must lie
                // between 1 and the number of rank labels for the index to be valid.
                name += LanguageUtil.GetColor2("\n<s" + playerData.gang / 10 / 1000000 % 10000 + "·" + playerData.gangName + " " + gangRank[playerData.gang % 10 - 1] + ">", "55C2E5FF");
                coupleRows++;
            }
            // The couple and offline lines are left out of coupleRows; UpdateCouple uses the
            // difference to set the height of its icon.
            if (playerData.couple > 0)
            {
                // husband == 1 selects marry_tip12, and any other value selects marry_tip11.
                if (playerData.husband == 1)
                {
                    name += LanguageUtil.GetColor2("\n" + playerData.coupleName + LanguageUtil.Get("marry_tip12"), "FFE63EFF");
                }
                else
                {
                    name += LanguageUtil.GetColor2("\n" + playerData.coupleName + LanguageUtil.Get("marry_tip11"), "FFE63EFF");
                }
            }
            if (playerData.offline > 0)
                name = name + "\n" + LanguageUtil.GetColor2(LanguageUtil.Get("offline_hang"), "60D654FF");
            SetName(name);
            lastName = GetNameHashCode();
            // The count comes from the text actually set, so the icon offsets follow what is
            // displayed.
            nameLineLen = nameTxt.text.Split('\n').Length;
        }
    }

    private ulong GetNameHashCode()
    {
        // Adds the two string hashes to the numeric fields, each weighted by its own constant, so
        // a change in any input normally changes the result. The unsigned sum wraps on overflow
        // instead of failing.
        return (ulong)playerData.name.GetHashCode() + (ulong)playerData.gangName.GetHashCode() + 10001 * playerData.gang + 20001 * playerData.couple + 30001 * playerData.pkValue + 40001 * playerData.godcareer;
    }

    protected override void UpdateTitle()
    {
        var mapConfig = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        // On maps of type 5 the title update is skipped entirely, so the title object keeps its
        // current state.
        if (mapConfig.type == 5)
        {
        }
        else
        {
            base.UpdateTitle();
            if (titleRenderer != null)
            {
                if (titleRenderer.gameObject.activeSelf != titleDisable)
                {
                    titleRenderer.gameObject.SetActive(titleDisable);
                }
            }
        }
    }

    private void UpdatePaodan()
    {
        if (playerData == null)
        {
            return;
        }
        // The child is looked up by the paodan number only while no flag is cached. The flag found
        // first stays until paodan drops to zero or below.
        if (playerData.paodan > 0)
        {
            if (flagTransform == null)
            {
                flagTransform = canvasRoot.Find(playerData.paodan.ToString());
                if (flagTransform != null)
                {
                    flagTransform.gameObject.SetActive(true);
                }
            }
        }
        else if (flagTransform != null)
        {
            flagTransform.gameObject.SetActive(false);
            flagTransform = null;
        }
    }

    void UpdateFaction()
    {
        if (playerData == null)
        {
            return;
        }
        // The faction badge appears only on map 9101. Elsewhere, or when the player has no
        // faction, a cached badge is hidden and released.
        if (playerData.factionID > 0 && Global.mapID == 9101)
        {
            if (factionTransform == null)
            {
                factionTransform = canvasRoot.Find("ZhenYing" + playerData.factionID);
                if (factionTransform != null)
                {
                    factionTransform.gameObject.SetActive(true);
                }
            }
        }
        else if (factionTransform != null)
        {
            factionTransform.gameObject.SetActive(false);
            factionTransform = null;
        }
    }

    /// <summary>
    /// Shows the bar while RoleUtil.IsMountFightState holds and maxShield is positive, and hides it
    /// otherwise. On map 9201, or when there is no canvas, it does nothing and returns false.
    /// </summary>
    object UpdateShield(params object[] args)
    {
        if (Global.mapID == 9201)
        {
            return false;
        }
        if (canvasRoot == null)
        {
            return false;
        }
        if (shieldBarTransform == null)
        {
            shieldBarTransform = canvasRoot.Find("ShieldBar");
            shieldBarCurrentTransform = canvasRoot.Find("ShieldBar/Shield");
        }
        var inFightMount = RoleUtil.IsMountFightState(playerData);
        if (inFightMount && role.roleData.maxShield > 0)
        {
            // Example: a shield of 30 out of 120 gives x = 0.25. The maxShield check above keeps
            // the divisor above zero.
            shieldBarValue.x = (float)role.roleData.shield / role.roleData.maxShield;
            shieldBarCurrentTransform.localScale = shieldBarValue;
            if (!shieldBarVisible)
            {
                shieldBarTransform.gameObject.SetActive(true);
                shieldBarVisible = true;
            }
        }
        else if (shieldBarVisible)
        {
            shieldBarTransform.gameObject.SetActive(false);
            shieldBarVisible = false;
        }
        return true;
    }

    object SetShieldDisabled(params object[] args)
    {
        // Only a bar currently shown by UpdateShield is affected, and shieldBarVisible is left
        // unchanged. After a false argument, UpdateShield will not show the bar again until it has
        // first hidden it.
        if (shieldBarTransform && shieldBarVisible)
        {
            shieldBarTransform.gameObject.SetActive((bool)args[0]);
        }
        return true;
    }

    void UpdateGodCareer()
    {
        if (playerData == null)
        {
            return;
        }
        // Looked up only while no renderer is cached; OnExit clears the cache so the child is
        // found again.
        if (godCareerRenderer == null)
        {
            godCareerTransform = canvasRoot.Find("GodCareer");
            godCareerRenderer = godCareerTransform.GetComponent<SpriteRenderer>();
        }
        if (playerData.godcareer > 0)
        {
            // The sprite is reloaded and the icon moved only when the level or the name line count
            // changes. Example: 3 name lines place it at y 0.69.
            if (curGodCareerLv != playerData.godcareer || godCareerLineLen != nameLineLen)
            {
                godCareerLineLen = nameLineLen;
                curGodCareerLv = playerData.godcareer;
                godCareerRenderer.gameObject.SetActive(true);
                godCareerTransform.localPosition = new Vector3(-1, 0.23f * nameLineLen, 0);
                string path = "UI/Icons/Priesthood/sz_" + playerData.godcareer.ToString() + ".prefab";
                var modelConfig = ResourceManager.Load<SpriteHolder>(path);
                godCareerRenderer.sprite = modelConfig.sprite;
            }
            // Visibility follows titleDisable on every pass, so the activation above is undone
            // when titles are hidden.
            if (godCareerRenderer.gameObject.activeSelf != titleDisable)
            {
                godCareerRenderer.gameObject.SetActive(titleDisable);
            }
        }
        else
        {
            // Resetting the cached values makes the next positive level always reload the sprite
            // and reposition the icon.
            godCareerLineLen = 1;
            curGodCareerLv = 0;
            if (godCareerRenderer.gameObject.activeSelf)
            {
                godCareerRenderer.gameObject.SetActive(false);
            }
        }
    }

    void UpdateCouple()
    {
        if (playerData == null)
        {
            return;
        }
        if (playerData.couple > 0)
        {
            // The icon is swapped and placed only when marryLv changes; a change in the line count
            // alone does not move it.
            if (curMarryLv != playerData.marryLv)
            {
                if (coupleTransform != null)
                {
                    coupleTransform.gameObject.SetActive(false);
                    coupleTransform = null;
                }
                curMarryLv = playerData.marryLv;
                coupleTransform = canvasRoot.Find("Couple" + playerData.marryLv);
                if (coupleTransform != null)
                {
                    coupleTransform.gameObject.SetActive(true);
                    // Example: a name line, a gang line and a couple line give 3 - 2 = 1, so y is
                    // 0.23.
                    coupleTransform.localPosition = new Vector3(-1.05f, 0.23f * (nameLineLen - coupleRows), 0);
                }
            }
        }
        else
        {
            curMarryLv = 0;
            if (coupleTransform != null)
            {
                coupleTransform.gameObject.SetActive(false);
                coupleTransform = null;
            }
        }
    }

    protected override void OnExit()
    {
        base.OnExit();
        // Clearing the cached children lets the null-checked lookups find them again on the next
        // update.
        flagTransform = null;
        factionTransform = null;
        shieldBarTransform = null;
        shieldBarCurrentTransform = null;
        godCareerTransform = null;
        godCareerRenderer = null;
        coupleTransform = null;
    }
}
