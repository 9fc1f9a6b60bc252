/*
 * Serializable inspector record: an object, a transform property, an axis set and a factor the
 * inspector limits to -10..10.
 */
using UnityEngine;
using System;

[Serializable]
public class ObjectCustom
{
	public GameObject MainObject;
	public TransformProperty transformPropery;
	public Direction direction;
	[Range(-10, 10)]
	public float Multiply;
}


public enum TransformProperty
{
	POSITION,
	ROTATION,
	SCALE
}
public enum Direction
{
	X,
	Y,
	Z,
	XY,
	YZ,
	XZ,
	XYZ,
}
