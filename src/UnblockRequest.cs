/*
 * Asks a friend to unlock the level pack. On accept, the request text is answered back to its
 * sender, and any other text marks the pack unlocked.
 */
using UnityEngine;

class UnblockRequest : Request
{
    public const string unblockRequest = "Please unlock the level pack for me!";
    public const string unblockAnswer = "Here is your level pack key!";

    public UnblockRequest(Contact contact = null, Message msg = null) : base(contact, msg)
    {
    }

    public override void Send()
    {
        SocialPlatform.Send(contact, unblockRequest);
    }

    public override void Accept()
    {
        if (msg.message == unblockRequest)
        {
            SocialPlatform.Send(msg.sender, unblockAnswer);
        }
        else
        {
            // This sets rather than adds, so repeated answers keep the flag at 1.
            PlayerPrefs.SetInt("levelPackUnlocked", 1);
        }
    }
}
