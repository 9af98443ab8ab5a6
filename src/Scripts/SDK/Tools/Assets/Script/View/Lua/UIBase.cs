/*
 * Calls the overridable OnInit from Unity's Awake. visible maps to activeSelf, so it can read true
 * while a parent is inactive.
 */
using UnityEngine;

/// <summary>
/// UI基类
/// </summary>
public class UIBase : MonoBehaviour
{
    void Awake()
    {
        OnInit();
    }

    protected virtual void OnInit()
    {
    }

    public virtual bool visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }
}
