/*
 * Wraps one Sprite reference in a ScriptableObject asset.
 */
using UnityEngine;

// 保存一张图片的资源（称号、神职图标）
public class SpriteHolder : ScriptableObject
{
    public Sprite sprite;
}
