/// <summary>
/// Two values, Enable and Disable, numbered 0 and 1 by default.
/// </summary>
public enum ActionDo
{
    Enable, Disable
}
