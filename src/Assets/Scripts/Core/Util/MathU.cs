/*
 * Small math helpers: a random vector, a point stopped one unit short of a target, and time
 * formatting handed to a Lua function. MAX_VECTOR3 serves as a "no position" sentinel, as MapUtil
 * returns.
 */
using System;
using UnityEngine;
using XLua;
using Random = UnityEngine.Random;

[LuaCallCSharp(GenFlag.No)]
public class MathU {
	public static Vector3 MAX_VECTOR3 = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);

	//获取一个坐标，随机向量属于XYZ属于取值范围为（-1，1）之间   
	public static Vector3 GetRandomVector3() {

		return new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f));
	}

	/// <summary>
	/// 取小于1的最近点
	/// </summary>
	/// <param name="src"></param>
	/// <param name="target"></param>
	/// <returns></returns>
	public static Vector3 NearestPoint(Vector3 src, Vector3 target) {
		Vector3 res;
		if ((target - src).sqrMagnitude > 1) {
			float distance = (target - src).magnitude;
			// E.g. src (0,0,0), target (5,0,0): distance 5, result (5,0,0)*4/5 = (4,0,0); within
			// one unit, src is returned.
			res = (target - src) * (distance - 1) / distance + src;
		} else {
			res = src;
		}
		return res;
	}

	public static string FormatTime(int time) {
		// The Lua TimeFormat function is looked up on first use and cached in _FormartTime for
		// later calls.
		if (_FormartTime == null) {
			var uiCommand = LuaFunction.require("Core/UICommand");
			_FormartTime = uiCommand.Get<Func<int, string>>("TimeFormat");
		}
		return _FormartTime(time);
	}

	private static Func<int, string> _FormartTime;
}
