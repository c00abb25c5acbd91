using UnityEngine;
/// <summary>
/// Used for sharing data. This is a temporal database. If anything in it needs to persist. Please store these values before implementing.
/// Value type: each copy holds its own fields, so changes made to a copy do not reach the
/// original.
/// </summary>
public struct GlobalDataBase
{
	public string AccountName;

	public string PlayerID;

	public Vector2 vector_data;

	public bool isRunning;

	public float walkSpeed;
	public float runSpeed;
	public float speedSmoothTime;
	public float speedSmoothVelocity;
};
