/*
 * Numbered states of a download. Not_Started is -1, so Filter's unset marker -2 matches no state.
 */
namespace FoxAnalysis
{
public enum DownloadState
{
    Not_Started = -1,
    Downloading = 0,
    Finished = 1,
    Failed = 2,
    Cancelled = 3,
    Paused = 4,
    Queued = 5,
    Blocked = 6,
    Scanning = 7
}
} // end FoxAnalysis
