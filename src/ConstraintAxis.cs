/*
 * Three axes X, Y and Z, with underlying values 0, 1 and 2.
 */
using System;

[Serializable]
public enum ConstraintAxis
{
	X,
	Y,
	Z
}
