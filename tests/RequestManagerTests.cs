/*
 * Drives RequestManager and reads the send log that SocialPlatform keeps: one request per contact,
 * a reply to the asker, a reward for an answer, and unknown text stopping the inbox.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RequestManagerTests
{
    private static readonly Contact ann = new Contact { id = "ann" };
    private static readonly Contact bob = new Contact { id = "bob" };

    [Fact]
    public void SendsOneLivesRequestPerContactInOrder()
    {
        // The log is static and shared, so it is emptied first so that indexes start at 0.
        SocialPlatform.sent.Clear();
        RequestManager.SendRequest(new List<Contact> { ann, bob }, RequestType.Lives);
        RequestManager.SendRequest(new List<Contact>(), RequestType.Lives);

        Assert.Equal(new[] { ann, bob }, SocialPlatform.sent.ConvertAll(s => s.contact));
        Assert.Equal(SocialPlatform.sent[0].text, SocialPlatform.sent[1].text);
    }

    [Theory]
    [InlineData(RequestType.Lives, "lives")]
    [InlineData(RequestType.UnlockLevelPack, "levelPackUnlocked")]
    public void RequestIsAnsweredToItsSenderAndTheAnswerGivesItsReward(RequestType requestType, string reward)
    {
        SocialPlatform.sent.Clear();
        // PlayerPrefs is static too; starting from 0, one answer gives 1, both as an added life
        // and as the set flag.
        PlayerPrefs.SetInt(reward, 0);
        RequestManager.SendRequest(new List<Contact> { bob }, requestType);
        // Ann sends the request text, so the answer goes to ann as sent[1]; bob sending that
        // answer back then gives the reward.
        RequestManager.AcceptInbox(new List<Message> { new Message { message = SocialPlatform.sent[0].text, sender = ann } });
        RequestManager.AcceptInbox(new List<Message> { new Message { message = SocialPlatform.sent[1].text, sender = bob } });

        Assert.Equal(ann, SocialPlatform.sent[1].contact);
        Assert.Equal(2, SocialPlatform.sent.Count);
        Assert.Equal(1, PlayerPrefs.GetInt(reward));
    }

    [Fact]
    public void OtherTextThrowsAndStopsTheInbox()
    {
        SocialPlatform.sent.Clear();
        RequestManager.SendRequest(new List<Contact> { bob }, RequestType.Lives);
        var inbox = new List<Message>
        {
            new Message { message = "hello", sender = ann },
            new Message { message = SocialPlatform.sent[0].text, sender = ann },
        };

        Exception e = Assert.Throws<Exception>(() => RequestManager.AcceptInbox(inbox));

        Assert.Equal("wrong type! hello", e.Message);
        // The throw stops the loop, so ann's request gets no answer and only bob's request is
        // logged.
        Assert.Single(SocialPlatform.sent);
    }
}
