using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using XLua;

public class SplashPanel : UIPanel
{ 
}
