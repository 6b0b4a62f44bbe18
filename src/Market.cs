/// <summary>
/// Three markets, GooglePlay, Amazon and AppStore; GooglePlay is 0, the default.
/// </summary>
public enum Market
{
    GooglePlay, Amazon, AppStore
}
