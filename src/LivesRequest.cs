/*
 * Asks a friend for a life. On accept, the request text is answered back to its sender, and any
 * other text adds one saved life.
 */
using UnityEngine;

class LivesRequest : Request
{
    public const string livesRequest = "Please send me a life!";
    public const string livesAnswer = "Here is a life for you!";

    public LivesRequest(Contact contact = null, Message msg = null) : base(contact, msg)
    {
    }

    public override void Send()
    {
        SocialPlatform.Send(contact, livesRequest);
    }

    public override void Accept()
    {
        if (msg.message == livesRequest)
        {
            SocialPlatform.Send(msg.sender, livesAnswer);
        }
        else
        {
            // A missing key reads as 0, so the first life stores 1.
            PlayerPrefs.SetInt("lives", PlayerPrefs.GetInt("lives") + 1);
        }
    }
}
