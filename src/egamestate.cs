/*
 * Three serializable game states: play 0, nonplay 1 and pause 2.
 */
using System;

[Serializable]
public enum egamestate
{
	play,
	nonplay,
	pause
}
