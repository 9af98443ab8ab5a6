/*
 * Shows the Fade overlay under the UI manager's top root for two seconds, letting it catch clicks
 * only during the first 0.8 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

/*================================
 * @usage: 简单的渐变
 *================================*/
public class Fade : SingletonMono<Fade>
{

	private GameObject fadeObj;
	
	public void Init()
	{
		fadeObj = Singleton<UIManager>.Instance.topRoot.Find("Fade").gameObject;
		fadeObj.SetActive(false);
	}

	public void FadeStart()
	{
		// Init runs on first use if it was not called earlier.
		if (fadeObj == null)
		{
			Init();
		}
		fadeObj.SetActive(true);
		fadeObj.GetComponent<Image>().raycastTarget = true;
		
		// Both delayed calls use the same name; FadeStop also removes itself when it runs.
		TimeManager.Instance.AddDelay("Fade.FadeStart", 2f, FadeStop, 1);
		TimeManager.Instance.AddDelay("Fade.FadeStart", 0.8f, RaycastEnable, 1);
	}

	public void RaycastEnable(params object[] args)
	{
		fadeObj.GetComponent<Image>().raycastTarget = false;
	}

	public void FadeStop(params object[] args)
	{
		fadeObj.SetActive(false);
		TimeManager.Instance.RemoveDelay(FadeStop);
	}
	
}
