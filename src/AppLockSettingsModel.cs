/*
 * Describes one app lock by name, path, lock type, margin and reapply interval.
 */
namespace AutoCursorLock.Sdk.Models;

public record AppLockSettingsModel(string Name, string Path, AppLockType Type, AppLockMargin Margin, int ReapplyLockInterval)
{
    /// <summary>
    /// Creates a Window lock with all-zero margins and a zero reapply interval.
    /// </summary>
    public static AppLockSettingsModel FromNameAndPath(string name, string path)
        => new(name, path, AppLockType.Window, new AppLockMargin(0, 0, 0, 0), 0);
}
