/*
 * Four camera angles with underlying values 0 to 3, in declaration order.
 */
using System;

[Serializable]
public enum CameraAngles
{
	Normal ,
	topview,
	steeringview,
	BackView
}
