/// <summary>
/// The kind of request handed to RequestManager.SendRequest, such as Lives.
/// </summary>
public enum RequestType
{
    Lives,
    UnlockLevelPack,
    Inbox
}
