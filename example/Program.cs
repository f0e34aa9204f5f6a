/*
 * Walks one session from start to end. It signs in, adds two contacts, opens a chat with one and a
 * voice call with the other, puts both in a new group and signs out, printing what Messenger
 * reports after each step.
 */
using System;
using MessengerAPI;
using MessengerStandIn;

namespace Example
{
    // Drives Messenger as a program on Windows would, here against the stand-in in stubs/.
    public static class Program
    {
        public static void Main()
        {
            // Registers the host for both Messenger classes before new Messenger() below looks it
            // up.
            MessengerHost.Start();
            Messenger messenger = new Messenger();

            messenger.Signin(0, "me@example.com", "secret");
            // Asking for one's own sign-in name gives the self contact, whose status the later
            // sign-out changes.
            IMessengerContact me = (IMessengerContact)messenger.GetContact("me@example.com", "");
            Console.WriteLine("signed in: " + me.SigninName + " " + me.Status);

            messenger.AddContact(0, "ann@example.com");
            messenger.AddContact(0, "bob@example.com");
            IMessengerContact ann = (IMessengerContact)messenger.GetContact("ann@example.com", "");
            Console.WriteLine("contact: " + ann.FriendlyName + " " + ann.Status);

            IMessengerConversationWnd conversation = (IMessengerConversationWnd)messenger.InstantMessage(ann);
            // The count is 1, since a window starts with just the contact it was opened for.
            Console.WriteLine("conversation: window " + conversation.HWND + " with " + ((IMessengerContacts)conversation.Contacts).Count + " contact");
            IMessengerConversationWnd call = (IMessengerConversationWnd)messenger.StartVoice("bob@example.com");
            Console.WriteLine("call: window " + call.HWND + ", history \"" + call.History + "\"");

            IMessengerGroup friends = (IMessengerGroup)messenger.CreateGroup("Friends", null);
            friends.AddContact(ann);
            // A group takes a contact object or a sign-in name alike, so the loop below reports 2
            // contacts in Friends.
            friends.AddContact("bob@example.com");
            foreach (IMessengerGroup group in (IMessengerGroups)messenger.MyGroups)
            {
                Console.WriteLine("group: " + group.Name + " holds " + ((IMessengerContacts)group.Contacts).Count + " contacts");
            }

            messenger.Signout();
            // The contact was fetched before signing out, yet it shows offline, because it refers
            // to the self contact that Signout changes.
            Console.WriteLine("signed out: " + me.Status);
        }
    }
}
