/*
 * Delegate shape for reporting a progress value for an id, with a bool callback that carries the
 * outcome.
 */
using GooglePlayGames.BasicApi;
using System;

namespace GooglePlayGames
{
	internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
