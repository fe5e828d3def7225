/*
 * Six dialog kinds; Success1 comes first, so Success has the value 1.
 */
using System;

[Serializable]
public enum Dialogs
{
	Success1,
	Success,
	Crashed,
	TimeOver,
	Paused,
	warning
}
