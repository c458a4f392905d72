/*
 * Each value is a distinct power of two, so modifiers can be combined bitwise, with None as zero.
 */
namespace AutoCursorLock.Sdk.Models;

public enum ModifierKey
{
    None = 0,
    Alt = 1,
    Control = 1 << 1,
    Shift = 1 << 2,
    Windows = 1 << 3
}
