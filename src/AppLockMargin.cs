/*
 * Holds four integer edge values, left, top, right and bottom, for an app lock.
 */
namespace AutoCursorLock.Sdk.Models;

public record AppLockMargin(int Left, int Top, int Right, int Bottom);
