/*
 * Seven serializable touch-control states; WaitingForFirstTouch is 0, the default value.
 */
using System;

[Serializable]
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}
