/*
 * Moves, scales and rotates values by filling a 4x4 matrix from identity and reading the result
 * back. Translate and Scale treat the point as homogeneous with w = 1, change only the translation
 * column or the diagonal, multiply, and drop w. For example, (1,2,3) translated by (1,0,0) gives
 * (2,2,3).
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class Matrix4x4Util {
	/// <summary>
	/// Shared scratch values that every call overwrites, so a result must be read before the next
	/// call.
	/// </summary>
	public static Vector4 v4;
	public static Matrix4x4 matrix;

	public static Vector3 Translate(Vector3 originalVec, float x, float y, float z) {
		v4 = new Vector4(originalVec.x, originalVec.y, originalVec.z, 1);
		matrix = Matrix4x4.identity;
		matrix.m03 = x;
		matrix.m13 = y;
		matrix.m23 = z;
		v4 = matrix * v4;
		return new Vector3(v4.x, v4.y, v4.z);
	}

	public static Vector3 Scale(Vector3 originalVec, float x, float y, float z) {
		v4 = new Vector4(originalVec.x, originalVec.y, originalVec.z, 1);
		matrix = Matrix4x4.identity;
		matrix.m00 = x;
		matrix.m11 = y;
		matrix.m22 = z;
		v4 = matrix * v4;
		return new Vector3(v4.x, v4.y, v4.z);
	}

	public static Quaternion Rotation(Axle axle, float angle) {
		matrix = Matrix4x4.identity;

		if (axle == Axle.X) {
			matrix.m11 = Mathf.Cos(angle * Mathf.Deg2Rad);
			matrix.m12 = -(Mathf.Sin(angle * Mathf.Deg2Rad));
			matrix.m21 = Mathf.Sin(angle * Mathf.Deg2Rad);
			matrix.m22 = Mathf.Cos(angle * Mathf.Deg2Rad);
		} else if (axle == Axle.Y) {
			matrix.m00 = Mathf.Cos(angle * Mathf.Deg2Rad);
			matrix.m02 = Mathf.Sin(angle * Mathf.Deg2Rad);
			matrix.m20 = -(Mathf.Sin(angle * Mathf.Deg2Rad));
			matrix.m22 = Mathf.Cos(angle * Mathf.Deg2Rad);
		} else if (axle == Axle.Z) {
			matrix.m00 = Mathf.Cos(angle * Mathf.Deg2Rad);
			matrix.m01 = -(Mathf.Sin(angle * Mathf.Deg2Rad));
			matrix.m10 = Mathf.Sin(angle * Mathf.Deg2Rad);
			matrix.m11 = Mathf.Cos(angle * Mathf.Deg2Rad);
		}

		// Each quaternion component takes its size from the diagonal and its sign from an
		// off-diagonal difference. For Z at 90 degrees, m00 = m11 ≈ 0 and m22 = 1, which gives w ≈
		// 0.707 and z ≈ 0.707. An axle that matches no branch leaves the identity matrix and
		// returns (0,0,0,1).
		float w = Mathf.Sqrt(Mathf.Max(0.0f, 1.0f + matrix.m00 + matrix.m11 + matrix.m22)) / 2.0f;
		float x = Mathf.Sqrt(Mathf.Max(0.0f, 1.0f + matrix.m00 - matrix.m11 - matrix.m22)) / 2.0f * Mathf.Sign(matrix.m21 - matrix.m12);
		float y = Mathf.Sqrt(Mathf.Max(0.0f, 1.0f - matrix.m00 + matrix.m11 - matrix.m22)) / 2.0f * Mathf.Sign(matrix.m02 - matrix.m20);
		float z = Mathf.Sqrt(Mathf.Max(0.0f, 1.0f - matrix.m00 - matrix.m11 + matrix.m22)) / 2.0f * Mathf.Sign(matrix.m10 - matrix.m01);
		return new Quaternion(x, y, z, w);
	}

}
