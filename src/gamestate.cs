/*
 * Two game states whose values match the first two of egamestate.
 */
using System;

[Serializable]
public enum gamestate
{
	play,
	nonplay
}
