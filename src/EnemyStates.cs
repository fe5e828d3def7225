/*
 * Four enemy states, numbered in order from IDLE 0 to DEAD 3.
 */
using System;

[Serializable]
public enum EnemyStates
{
	IDLE,
	RUN,
	FIRE,
	DEAD
}
