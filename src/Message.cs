/// <summary>
/// An inbox entry: the received text and the sender that any reply goes to.
/// </summary>
public class Message
{
    public string message;
    public Contact sender;
}
