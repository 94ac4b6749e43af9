namespace ChartboostSDK
{
	/// Types of chartboost impression failures.
	public enum CBImpressionError
	{
		/// <summary>
		/// The values before the explicit ones run from 0 to 6, so 7 is never used.
		/// </summary>
		Internal,
		InternetUnavailable,
		TooManyConnections,
        WrongOrientation,
        FirstSessionInterstitialsDisabled,
        NetworkFailure,
		NoAdFound,
        /// <summary>
        /// Fixed at 8 and 9. The members that follow continue from 10.
        /// </summary>
        ImpressionAlreadyVisible = 8,
        NoHostActivity = 9,
		UserCancellation,
		InvalidLocation,
		VideoUnAvailable,
		VideoIdMissing,
		ErrorPlayingVideo,
		InvalidResponse,
		AssetsDownloadFailure,
		ErrorCreatingView,
		ErrorDisplayingView
	}

	/// <summary>
	/// The members take implicit values from 0 to 2.
	/// </summary>
	public enum CBStatusBarBehavior {
		Ignore,
		RespectButtons,
		Respect
	}

	/// The level type that is passed into the Level Achieved API.
	/// Use the level type that matches your game the closest.
	public enum CBLevelType
	{
		/// The highest level seen is the max level achieved.
		HIGHEST_LEVEL_REACHED = 1,
		/// The current level being played.
		CURRENT_AREA = 2,
		/// The level is determined by the user's character's level.
		CHARACTER_LEVEL = 3,
		/// The other level is sequential and is supplied in level id.
		OTHER_SEQUENTIAL = 4,
		/// The other level is not sequential and is supplied in the level id. 
		OTHER_NONSEQUENTIAL = 5
	}
}
