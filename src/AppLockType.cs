/*
 * Chooses whether an app lock targets a window or a monitor.
 */
namespace AutoCursorLock.Sdk.Models;

public enum AppLockType
{
    Window,
    Monitor
}
