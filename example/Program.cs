using System.Collections.Generic;
using BlackBerryTools;
using UnityEngine;

// Does the host's part once for each job of the game's scripts.
Debug.Log("uNotifier answers: " + NotificationHelper.Check());
NotificationHelper.StartNotification("game", "Lives", "Your lives are full", 0);
Debug.Log("arrived: " + NotificationHelper.WasNotifyArrived());
NotificationHelper.CancelNotification("game");

var ann = new Contact { id = "ann" };
var bob = new Contact { id = "bob" };
RequestManager.SendRequest(new List<Contact> { ann, bob }, RequestType.Lives);
RequestManager.SendRequest(new List<Contact> { ann }, RequestType.UnlockLevelPack);
// A friend's lives request is answered; the answer, as it comes back from a friend, gives a life.
RequestManager.AcceptInbox(new List<Message> { new Message { message = SocialPlatform.sent[0].text, sender = bob } });
RequestManager.AcceptInbox(new List<Message> { new Message { message = SocialPlatform.sent[3].text, sender = bob } });
Debug.Log("lives: " + PlayerPrefs.GetInt("lives"));

adMobUnity.loadInterstitial("example-ad-unit", true);
adMobUnity.showInterstitial();
adMobUnity.removeBanner();
