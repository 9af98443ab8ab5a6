/*
 * Drives a boss health bar that, whenever its value drops, shows a "damage" child sized to the
 * lost amount and hides it again after a delay. The value setter finds the child lazily, works out
 * the drop and hands it to SetDamage. SetDamage resizes the child and asks TimeManager to run
 * DelayCall, which hides it. OnDisable clears the width and cancels the pending hide.
 */
using UnityEngine;

using UnityEngine.UI;


[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SliderWithBossHp : Slider
{
    [SerializeField]
    GameObject damageGo{get;set;}

    private RectTransform rect{get;set;}

    /// <summary>
    /// Full bar width in the rect's units; damage widths are fractions of it.
    /// </summary>
    static float width = 361;

    public override float value
    {
        get
        {
            return base.value;
        }

        set
        {
            if (damageGo == null)
            { 
                // Looked up on the first set only; rect is cached alongside it.
                damageGo = transform.Find("Handle Slide Area/Handle/damage").gameObject;

                rect = damageGo.GetComponent<RectTransform>();
            }


            // Compared against the value before it is overwritten below, so a rise or no change
            // yields zero damage.
            var damge = base.value - value;
            if (damge >0)
            {
                SetDamage(damge/maxValue , value);
            }
            else {
                SetDamage(0 , value);
            }

            
           
            base.value = value;
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        if (rect == null || damageGo == null)
            return;
        
        rect.sizeDelta = new Vector2(0, rect.sizeDelta.y);

        try
        {
            if (this != null)
                SingletonMono<TimeManager>.Instance.RemoveDelay(DelayCall);
        }
        catch (System.Exception)
        {
        }
    }


    void  SetDamage(float percent , float newValue)
    {
        if (percent != 0)
        {
            // Turning it off and on re-runs the object's enable callbacks for every hit.
            damageGo.SetActive(false);
            damageGo.SetActive(true);

            // Example with maxValue 1 and value falling from 0.8 to 0.5: percent 0.3, width
            // min(0.5*361, 0.3*361) = 108.3.
            rect.sizeDelta = new Vector2(Mathf.Min((1 - newValue) * width, percent * width), rect.sizeDelta.y);

            // Any pending hide is cancelled before a new 0.52 s one is scheduled.
            SingletonMono<TimeManager>.Instance.RemoveDelay(DelayCall);

            SingletonMono<TimeManager>.Instance.AddDelay("SliderWithBossHp.SetDamage",0.52f , DelayCall ,1);
        }
    }
   

    void  DelayCall(object [] param)
    {
        damageGo.SetActive(false);
    }

    void OnDestory() {
        SingletonMono<TimeManager>.Instance.RemoveDelay(DelayCall);
    }
}
