/// <summary>
/// A friend, identified by id, whom requests are sent to.
/// </summary>
public class Contact
{
    public string id;
}
