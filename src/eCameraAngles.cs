/*
 * Same four angle names as CameraAngles, with identical values 0 to 3.
 */
using System;

[Serializable]
public enum eCameraAngles
{
	Normal,
	topview,
	steeringview,
	BackView
}
