/*
 * Declares an empty UIPanel subclass; all behaviour is inherited.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using XLua;

public class SplashPanel : UIPanel
{ 
}
