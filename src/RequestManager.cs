/*
 * Turns contacts or inbox messages into request objects and runs them in list order. Outgoing
 * requests are built per contact from the chosen type and sent. Inbox messages are sorted into
 * lives or unblock requests by their text and accepted.
 */
using System;
using System.Collections.Generic;

public class RequestManager {

    public static void SendRequest(List<Contact> contacts, RequestType requestType)
    {
        foreach (Contact c in contacts)
        {
            IRequest contactRequest = BuildRequest(requestType, c);
            contactRequest.Send();
        }
    }

    public static void AcceptInbox(List<Message> messages)
    {
        foreach(Message m in messages)
        {
            // Inbox requests carry no contact, so the kind is recovered from the message text.
            IRequest inboxRequest = BuildRequest(RequestType.Inbox, null, message: m);
            inboxRequest.Accept();
        }
    }

    private static IRequest BuildRequest(RequestType requestType, Contact contact, Message message = null)
    {
        switch (requestType)
        {
            case RequestType.Lives:
                return new LivesRequest(contact);
            case RequestType.UnlockLevelPack:
                return new UnblockRequest(contact);
            case RequestType.Inbox:
                // Text matching the lives answer or request becomes a lives request. Unblock
                // strings are checked next, and any other text throws, ending the loop in
                // AcceptInbox.
                if (message.message == LivesRequest.livesAnswer || message.message == LivesRequest.livesRequest)
                {
                    return new LivesRequest(msg: message);
                }
                else if (message.message == UnblockRequest.unblockAnswer || message.message == UnblockRequest.unblockRequest)
                {
                    return new UnblockRequest(msg: message);
                }
                throw new Exception("wrong type! " + message.message);
            default:
                // should never reach here, as all requestType cases should be handled above
                throw new Exception("wrong type: " + requestType);
        }
    }
}
