/// <summary>
/// Opened, then three ClosedBy states; Opened is 0, the default value.
/// </summary>
public enum ColorState
{
	Opened,
	ClosedByAds,
	ClosedByTime,
	ClosedByMoney
}
