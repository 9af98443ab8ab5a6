/*
 * Converts between world positions and ratios of a minimap's width and height. The static
 * constructor loads minimap.json once and indexes its maps by id; both methods find the entry
 * through the map's unity_scene value from the map info config.
 */
using System.Collections.Generic;
using UnityEngine;

using XLua;

[LuaCallCSharp(GenFlag.No)]
public class MapUtil {
	static MapUtil() {
		mapDict = new Dictionary<string, ConfigMinimapStruct.SingleMapData>();
		TextAsset ta = ResourceManager.Load<TextAsset>("Configs/minimap.json");
		var ma = JsonUtility.FromJson<ConfigMinimapStruct>(ta.text);
		foreach (var map in ma.maps) {
			// Add throws on a duplicate map id, which fails the static constructor.
			mapDict.Add(map.id, map);
		}
	}
	private static Dictionary<string, ConfigMinimapStruct.SingleMapData> mapDict;
	public static Vector2 PositionToRatio2D(uint mapID, float x, float y) {
		Vector2 pos2D = Vector2.zero;
		ConfigMapInfoStruct m = ConfigUtil.Get<ConfigMapInfoStruct>(mapID.ToString());
		if (mapDict.ContainsKey(m.unity_scene)) {
			// E.g. x 50 on a map 200 wide gives 0.25; a scene with no minimap entry leaves (0, 0).
			pos2D.x = x / mapDict[m.unity_scene].width;
			pos2D.y = y / mapDict[m.unity_scene].height;
		}
		return pos2D;
	}

	public static Vector3 Ratio2DToPosition(uint mapID, float ratioX, float ratioY) {
		Vector3 result = MathU.MAX_VECTOR3;
		// Other maps, and rays that miss or land at height 0 or below, return the MAX_VECTOR3
		// sentinel.
		if (mapID == Global.mapID) {
			ConfigMapInfoStruct m = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
			if (mapDict.ContainsKey(m.unity_scene)) {
				float x = mapDict[m.unity_scene].width * ratioX;
				float y = mapDict[m.unity_scene].height * ratioY;

				RaycastHit groundLocation;
				// Casts down from height 500 for 600 units, reaching down to height -100.
				Physics.Raycast(new Vector3(x, 500, y), -Vector3.up, out groundLocation, 600);
				if (groundLocation.point != Vector3.zero) {
					if (groundLocation.point.y > 0) {
						result.x = x;
						result.y = y;
						// Ground height goes into z while the map's second coordinate stays in y.
						result.z = groundLocation.point.y;
					}
				}
			}
		}
		return result;
	}
}
