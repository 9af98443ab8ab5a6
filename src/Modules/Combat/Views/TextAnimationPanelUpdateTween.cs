using UnityEngine;
using XLua;

/// <summary>
/// TextAnimationPanel.UpdateTween 的 xlua 表达式事件
/// </summary>
[CSharpCallLua]
public delegate void TextAnimationPanelUpdateTween(int type, uint value, int direction, Vector3 position, string uuid, int addtion);
