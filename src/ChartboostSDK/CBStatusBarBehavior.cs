namespace ChartboostSDK
{
	/// <summary>
	/// Used to control how the status bar should be treated when presenting native Ad UI.
	/// </summary>
	public enum CBStatusBarBehavior
	{
		/// <summary>
		/// Ignore the status bar entirely.
		/// Note that an Ad may fill the entire screen,
		/// including area that may be behind the status bar in this case
		/// </summary>
		Ignore,
		
		/// <summary>
		/// Between Ignore and Respect; its value depends on this position, so keep the order.
		/// </summary>
		RespectButtons,
		
		Respect
	};
}
