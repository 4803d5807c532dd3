// Stand-in for the social platform that carries a request to a friend: it keeps each
// (contact, text) that it was handed, in order, and logs it.
using System.Collections.Generic;
using UnityEngine;

public static class SocialPlatform
{
    public static readonly List<(Contact contact, string text)> sent = new List<(Contact contact, string text)>();

    public static void Send(Contact contact, string text)
    {
        sent.Add((contact, text));
        Debug.Log("to " + contact.id + ": " + text);
    }
}
