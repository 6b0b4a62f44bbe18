namespace ChartboostSDK
{
	/// <summary>
	/// Types of levels that can be tracked using Chartboost's Level API.
	/// </summary>
	public enum CBLevelType
	{
		/// <summary>
		/// The highest level reached
		/// </summary>
		HIGHEST_LEVEL_REACHED = 1,

		/// <summary>
		/// The area the player is currently in
		/// </summary>
		CURRENT_AREA = 2,

		/// <summary>
		/// The character level
		/// </summary>
		CHARACTER_LEVEL = 3,

		/// <summary>
		/// Another sequential level type
		/// </summary>
		OTHER_SEQUENTIAL = 4,

		/// <summary>
		/// Another nonsequential level type
		/// </summary>
		OTHER_NONSEQUENTIAL = 5
	};
}
