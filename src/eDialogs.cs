/*
 * Five dialog kinds; unlike in Dialogs, Success here has the value 0.
 */
using System;

[Serializable]
public enum eDialogs
{
	Success,
	Crashed,
	TimeOver,
	Paused,
	warning
}
