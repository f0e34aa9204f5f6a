using System;
using System.Linq;
using MessengerStandIn;
using Xunit;

namespace MessengerAPI.Tests
{
    // Each job of the library, through new Messenger() and COM, against the stand-in in stubs/.
    // One class, so that the tests run one at a time: the ole32 stand-in keeps one Messenger for the whole process.
    public class MessengerTests
    {
        // Started before the first new Messenger(): Mono remembers a failed ole32 lookup for the rest of the process.
        readonly MessengerHost host = MessengerHost.Start();
        readonly Messenger messenger = new Messenger();

        static string History(object window)
        {
            return ((IMessengerConversationWnd)window).History;
        }

        [Fact]
        public void Connect_BothClassesReachTheRunningMessenger()
        {
            // MessengerNative reaches the second class object, a shallow clone of the same host,
            // which shares its dictionaries. That is why the contact added through messenger is
            // found here.
            MessengerNative native = new MessengerNative();
            messenger.AddContact(0, "ann@example.com");

            Assert.IsType<MessengerClass>(messenger);
            Assert.IsType<MessengerNativeClass>(native);
            Assert.Equal("ann@example.com", ((IMessengerContact)native.GetContact("ann@example.com", "")).SigninName);
        }

        [Fact]
        public void Signin_SignoutAndAutoSignin_SetTheSelfContactsStatus()
        {
            messenger.Signin(0, "me@example.com", "secret");
            // GetContact returns the self contact because the name matches the one just signed in
            // with. It also sets that contact's ServiceId to "".
            IMessengerContact me = (IMessengerContact)messenger.GetContact("me@example.com", "");
            Assert.True(me.IsSelf);
            Assert.Equal(MISTATUS.MISTATUS_ONLINE, me.Status);

            messenger.Signout();
            Assert.Equal(MISTATUS.MISTATUS_OFFLINE, me.Status);

            // AutoSignin works here only because the sign-in name stays on record after Signout.
            messenger.AutoSignin();
            Assert.Equal(MISTATUS.MISTATUS_ONLINE, me.Status);
        }

        [Fact]
        public void Signin_WithAnEmptyName_IsRejected()
        {
            Assert.Throws<ArgumentException>(() => messenger.Signin(0, "", "secret"));
        }

        [Fact]
        public void AutoSignin_WhenNobodyHasSignedIn_Fails()
        {
            // A fresh host's self contact has an empty sign-in name, which AutoSignin refuses.
            Assert.Throws<InvalidOperationException>(() => messenger.AutoSignin());
        }

        [Fact]
        public void Contacts_AreAddedReadBackAndFound()
        {
            messenger.AddContact(0, "ann@example.com");
            // Writing the mobile number straight into the host is what makes CanPage true below.
            host.Contacts["ann@example.com"].PhoneNumbers[MPHONE_TYPE.MPHONE_TYPE_MOBILE] = "555-0199";
            IMessengerContact ann = (IMessengerContact)messenger.GetContact("ann@example.com", "service-1");
            // Type.Missing leaves the state out. The host records only string arguments, so the
            // entry reads "FindContact Ann Lee Oslo Norway" with no gap.
            messenger.FindContact(0, "Ann", "Lee", "Oslo", Type.Missing, "Norway");

            Assert.Equal("ann@example.com", ann.FriendlyName);
            Assert.Equal(MISTATUS.MISTATUS_OFFLINE, ann.Status);
            Assert.Equal("service-1", ann.ServiceId);
            Assert.True(ann.CanPage);
            Assert.Equal(new[] { "FindContact Ann Lee Oslo Norway" }, host.Dialogs);
        }

        [Fact]
        public void GetContact_OfAnUnknownName_Fails()
        {
            // The name is neither the self contact nor in the host's list, so ContactOf throws.
            Assert.Throws<ArgumentException>(() => messenger.GetContact("nobody@example.com", ""));
        }

        [Fact]
        public void InstantMessage_OpensAConversationWindow()
        {
            messenger.AddContact(0, "ann@example.com");
            messenger.AddContact(0, "bob@example.com");
            IMessengerConversationWnd window = (IMessengerConversationWnd)messenger.InstantMessage(messenger.GetContact("ann@example.com", ""));
            // Bob is resolved by sign-in name to his stored contact and appended after Ann, giving
            // the order checked below.
            window.AddContact("bob@example.com");
            window.Close();

            IMessengerContacts contacts = (IMessengerContacts)window.Contacts;
            Assert.Equal(2, contacts.Count);
            Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, contacts.Cast<IMessengerContact>().Select(contact => contact.SigninName));
            // InstantMessage opens with an empty history, unlike the calls tested next.
            Assert.Equal("", window.History);
            Assert.True(window.IsClosed);
        }

        [Fact]
        public void CallsAndPages_AreWrittenIntoTheirConversation()
        {
            messenger.AddContact(0, "ann@example.com");

            Assert.Equal("voice", History(messenger.StartVoice("ann@example.com")));
            Assert.Equal("video", History(messenger.StartVideo("ann@example.com")));
            // The history keeps only the number; the phone type passed does not appear.
            Assert.Equal("phone 555-0100", History(messenger.Phone("ann@example.com", MPHONE_TYPE.MPHONE_TYPE_WORK, "555-0100")));
            Assert.Equal("page", History(messenger.Page("ann@example.com")));
        }

        [Fact]
        public void FilesMailAndApplications_ReachTheContact()
        {
            messenger.AddContact(0, "ann@example.com");

            // Files and applications go into a conversation's history. SendMail and OpenInbox only
            // add dialog entries, so the list below holds two.
            Assert.Equal("file report.txt", History(messenger.SendFile("ann@example.com", "report.txt")));
            Assert.Equal("app whiteboard", History(messenger.InviteApp("ann@example.com", "whiteboard")));
            messenger.SendMail("ann@example.com");
            messenger.OpenInbox();
            Assert.Equal(new[] { "SendMail ann@example.com", "OpenInbox" }, host.Dialogs);
        }

        [Fact]
        public void MessengersOwnDialogs_AreOpened()
        {
            messenger.AddContact(0, "ann@example.com");

            messenger.ViewProfile("ann@example.com");
            // The option page is recorded by its enum name through ToString.
            messenger.OptionsPages(0, MOPTIONPAGE.MOPT_PRIVACY_PAGE);
            messenger.MediaWizard(0);
            Assert.Equal(new[] { "ViewProfile ann@example.com", "OptionsPages MOPT_PRIVACY_PAGE", "MediaWizard" }, host.Dialogs);
        }

        [Fact]
        public void MyDetailsAndSettings_KeepWhatIsSet()
        {
            messenger.Signin(0, "me@example.com", "secret");
            // get_MyPhoneNumber reads this through the self contact's indexer. A phone type never
            // set would come back null.
            host.Self.PhoneNumbers[MPHONE_TYPE.MPHONE_TYPE_HOME] = "555-0101";
            messenger.set_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_EMAIL, "me@work.example");
            messenger.set_Property(MMESSENGERPROPERTY.MMESSENGERPROP_VERSION, "5.1");

            Assert.Equal("555-0101", messenger.get_MyPhoneNumber(MPHONE_TYPE.MPHONE_TYPE_HOME));
            Assert.Equal("me@work.example", messenger.get_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_EMAIL));
            Assert.Equal("5.1", messenger.get_Property(MMESSENGERPROPERTY.MMESSENGERPROP_VERSION));
        }

        [Fact]
        public void Groups_AreCreatedFilledAndListed()
        {
            messenger.AddContact(0, "ann@example.com");
            messenger.AddContact(0, "bob@example.com");
            IMessengerGroup friends = (IMessengerGroup)messenger.CreateGroup("Friends", "service-1");
            friends.AddContact("ann@example.com");
            friends.AddContact(messenger.GetContact("bob@example.com", ""));
            // The name resolves to the same contact object Ann was added as, so only Bob stays.
            friends.RemoveContact("ann@example.com");
            messenger.CreateGroup("Work", null);

            Assert.Equal("service-1", friends.Service);
            Assert.Equal(new[] { "bob@example.com" }, ((IMessengerContacts)friends.Contacts).Cast<IMessengerContact>().Select(contact => contact.SigninName));
            // MessengerNative sees the same group list, since both class objects share the host's
            // collection. Removing Friends through it leaves Work first when read through
            // messenger.
            IMessengerGroups groups = (IMessengerGroups)new MessengerNative().MyGroups;
            Assert.Equal(new[] { "Friends", "Work" }, groups.Cast<IMessengerGroup>().Select(group => group.Name));
            groups.Remove(groups.Item(0));
            Assert.Equal("Work", ((IMessengerGroup)((IMessengerGroups)messenger.MyGroups).Item(0)).Name);
        }

        [Fact]
        public void CreateGroup_WithAnEmptyOrTakenName_IsRejected()
        {
            messenger.CreateGroup("Work", null);

            Assert.Throws<ArgumentException>(() => messenger.CreateGroup("", null));
            // The second "Work" clashes with the group created above and fails the same check as
            // the empty name.
            Assert.Throws<ArgumentException>(() => messenger.CreateGroup("Work", null));
        }
    }
}
