/// <summary>
/// Selects a transform's position, rotation or scale, numbered 0 to 2.
/// </summary>
public enum TransformProperty
{
	POSITION = 0,
	ROTATION = 1,
	SCALE = 2
}
