/*
 * Serializable shape of the minimap config, deserialized as an array of per-scene width and height
 * entries keyed by a string id.
 */
using System;

/// <summary>
/// 小地图配置 Configs/minimap.json: 各场景的地图尺寸
/// </summary>
[Serializable]
public class ConfigMinimapStruct {
	public SingleMapData[] maps;

	[Serializable]
	public class SingleMapData {
		public string id;
		public float width;
		public float height;
	}
}
