/// <summary>
/// Serializable enum naming the three axes X, Y, Z as 0, 1, 2.
/// </summary>
[System.Serializable]
public enum ConstraintAxis
{
	X = 0,
	Y = 1,
	Z = 2,
}
